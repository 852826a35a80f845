// Replacement for the bound file-browser Java library (not served by any registry here): node
// helpers, the adapter wrapper and the change codes, with Java's names.
using System.Linq;
using java.util;
using tellh.com.recyclertreeview_lib;

namespace com.fenlenor
{
	public class NodeUtils : java.lang.Object
	{
		/// <summary>Same length and the same elements in order; with sort, both arrays are sorted first (in place).</summary>
		public static bool arraysMatch (string [] arr1, string [] arr2, bool sort)
		{
			if (arr1 == null || arr2 == null)
				return arr1 == arr2;
			if (sort) {
				System.Array.Sort (arr1, System.StringComparer.Ordinal);
				System.Array.Sort (arr2, System.StringComparer.Ordinal);
			}
			return arr1.SequenceEqual (arr2);
		}

		public static bool containsName (List nodes, string name) => nodes.Any (n => getNodeName ((TreeNode) n!) == name);
		public static bool containsDisplayName (List nodes, string displayName) => nodes.Any (n => getNodeDisplay ((TreeNode) n!) == displayName);
		public static bool containsNameOrDisplay (List nodes, string name) => containsName (nodes, name) || containsDisplayName (nodes, name);

		/// <summary>Whether parentSearch is above node in the tree.</summary>
		public static bool containsParentNode (TreeNode node, TreeNode parentSearch)
		{
			for (var p = node?.getParent (); p != null; p = p.getParent ())
				if (p == parentSearch)
					return true;
			return false;
		}

		/// <summary>The folder a file node is in.</summary>
		public static string getFileNodeDirectory (TreeNode node)
			=> node.getParent () != null ? getPath (node.getParent ()!) : ((Entry) node.getContent ()).directory ?? "";

		public static string [] getFolderNodeChildNames (TreeNode node) => node.getChildList ().Select (n => getNodeName ((TreeNode) n!)).ToArray ();
		public static string [] getFolderNodeChildDisplayNames (TreeNode node) => node.getChildList ().Select (n => getNodeDisplay ((TreeNode) n!)).ToArray ();
		public static string getNodeName (TreeNode node) => ((Entry) node.getContent ()).name;
		public static string getNodeDisplay (TreeNode node) => node.getContent ().ToString ()!;
		public static string getPath (TreeNode node) => getFileNodeDirectory (node).TrimEnd ('/') + "/" + getNodeName (node);
		public static bool isFile (TreeNode node) => node?.getContent () is FileViewHolder.File;
		public static bool isFolder (TreeNode node) => node?.getContent () is FolderViewHolder.Dir;
	}

	public class FileTreeAdapterWrapper : java.lang.Object
	{
		public TreeViewAdapter adapter;
		public FileNodeBinder fileBinder;
		public FolderNodeBinder folderBinder;

		public FileTreeAdapterWrapper (List nodes, FolderNodeBinder folderBinder, FileNodeBinder fileBinder)
		{
			this.folderBinder = folderBinder;
			this.fileBinder = fileBinder;
			adapter = new TreeViewAdapter (nodes, new ArrayList (new object [] { folderBinder, fileBinder }));
		}
	}

	/// <summary>The codes of a file-system change event.</summary>
	public class FileSystemChange : java.lang.Object
	{
		public const int NEW_FILE = 0, NEW_FOLDER = 1, MOVE_FILE = 2, MOVE_FOLDER = 3, DELETE_FILE = 4, DELETE_FOLDER = 5, COPY_FILE = 6, COPY_FODLER = 7;
	}
}
