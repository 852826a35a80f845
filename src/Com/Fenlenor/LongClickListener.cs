/*
 * Turns a Java long-click callback on a tree node into a .NET event.
 */
using System;
using AndroidX.RecyclerView.Widget;
using Java.Interop;

namespace Com.Fenlenor
{
	public class LongClickListener : Java.Lang.Object, ILongClickListener
	{
		public event EventHandler<NodeClickEventArgs>? LongClick;

		public void OnLongClick(Java.Lang.Object p0, Velsanor.Com.Recyclertreeview_lib.TreeNode p1)
		{
			// Does nothing when no handler is subscribed.
			LongClick?.Invoke(this, new NodeClickEventArgs(p0, p1));
		}
	}
}
