/*
 * Forwards a Java menu-item click on a tree node to a .NET Click event.
 */
using System;
using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace Com.Fenlenor
{
	public class MenuClickListener : Java.Lang.Object, IMenuClickListener
	{
		public event EventHandler<NodeMenuClickEventArgs>? Click;

		public void OnClick(IMenuItem item, Java.Lang.Object holder, Velsanor.Com.Recyclertreeview_lib.TreeNode node)
		{
			// Skipped when no handler is attached.
			Click?.Invoke(this, new NodeMenuClickEventArgs(item, holder, node));
		}
	}
}
