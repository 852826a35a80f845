/*
 * Forwards each OnClick call, with its object and tree node, to the Click event; with no
 * subscribers the call does nothing.
 */
using System;
using AndroidX.RecyclerView.Widget;
using Java.Interop;

namespace Com.Fenlenor
{
	public class ClickListener : Java.Lang.Object, IClickListener
	{
		public event EventHandler<NodeClickEventArgs>? Click;

		public void OnClick(Java.Lang.Object p0, Velsanor.Com.Recyclertreeview_lib.TreeNode p1)
		{
			Click?.Invoke(this, new NodeClickEventArgs(p0, p1));
		}
	}
}
