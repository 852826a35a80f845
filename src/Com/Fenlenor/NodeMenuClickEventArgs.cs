/*
 * Holds the menu item, holder and tree node passed to menu-click subscribers.
 */
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Velsanor.Com.Recyclertreeview_lib;

namespace Com.Fenlenor
{
	public class NodeMenuClickEventArgs
	{
		/// <summary>
		/// Stores the arguments as given, nulls included.
		/// </summary>
		public NodeMenuClickEventArgs(IMenuItem? item, Java.Lang.Object? holder, TreeNode? node)
		{
			Item = item;
			Holder = holder;
			Node = node;
		}

		public IMenuItem? Item { get; }
		public Java.Lang.Object? Holder { get; }
		public TreeNode? Node { get; }
	}
}
