/*
 * Holds the Java object and TreeNode from a click callback as read-only values, for passing to an
 * EventHandler<ClickEventArgs>.
 */
using Android.Runtime;
using System;
using Java.Lang;
using Velsanor.Com.Recyclertreeview_lib;

namespace Com.Fenlenor;

public class ClickEventArgs : EventArgs
{
    Java.Lang.Object p0;
    TreeNode p1;

    public ClickEventArgs( Java.Lang.Object p0, TreeNode p1 )
    {
        this.p0 = p0;
        this.p1 = p1;
    }

    public Java.Lang.Object P0
    {
        get { return this.p0; }
    }

    public TreeNode P1
    {
        get { return this.p1; }
    }
}
