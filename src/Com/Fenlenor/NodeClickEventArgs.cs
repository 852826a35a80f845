/*
 * Holds the holder and tree node passed with a long-click event, fixed at construction; either may
 * be null.
 */
using Java.Lang;
using AndroidX.RecyclerView.Widget;
using Velsanor.Com.Recyclertreeview_lib;

namespace Com.Fenlenor
{
	public class NodeClickEventArgs
	{
		public NodeClickEventArgs(Java.Lang.Object? holder, TreeNode? node)
		{
			Holder = holder;
			Node = node;
		}

		public Java.Lang.Object? Holder { get; }
		public TreeNode? Node { get; }
	}
}
