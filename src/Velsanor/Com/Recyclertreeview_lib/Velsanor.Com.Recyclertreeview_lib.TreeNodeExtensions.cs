using System;
using System.Linq;


using Android.Runtime;

namespace Velsanor.Com.Recyclertreeview_lib {
	public static class TreeNodeExtensions
	{
		public static string GetContainingFolderPath(this global::Velsanor.Com.Recyclertreeview_lib.TreeNode node)
		{
			// Top-level nodes derive the folder from their own path.
			if (node.Parent == null)
			{
				var path = node.GetPath();
				if (node.Content is global::Com.Fenlenor.FileViewHolder.File) //content is a file, so the 1st result does not represent its containing folder
				{
					// Backslashes become slashes before splitting, so "a\b\c.txt" yields "a/b";
					// the joined result always uses forward slashes.
					var splittedpath = path.Replace("\\", "/").Split("/").SkipLast(1);
					return string.Join("/", splittedpath);
				}
				else
					return path;
			}
			// A nested file returns its parent's path; any other nested node, like a top-level one, its own.
			return node.Content is global::Com.Fenlenor.FileViewHolder.File ? node.Parent.GetPath() : node.GetPath();
		}
		public static string GetPath(this global::Velsanor.Com.Recyclertreeview_lib.TreeNode node)
		{
			return global::Com.Fenlenor.NodeUtils.GetPath(node);
		}

		public static string GetName(this global::Velsanor.Com.Recyclertreeview_lib.TreeNode node)
		{
			return global::Com.Fenlenor.NodeUtils.GetNodeName(node);
		}

		public static string GetDisplay(this global::Velsanor.Com.Recyclertreeview_lib.TreeNode node)
		{
			return global::Com.Fenlenor.NodeUtils.GetNodeDisplay(node);
		}
	}
}
