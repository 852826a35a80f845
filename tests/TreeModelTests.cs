/*
 * Exercises the tree node model without any view: adding and removing children, parent links,
 * height and leaf flags, expand, collapse and toggle with and without a lock, and prepend helpers
 * that put folders before files by layout id.
 */
using System.Linq;
using Java.Interop;
using Velsanor.Com.Recyclertreeview_lib;
using Xunit;

namespace Tests;

/// <summary>A caller's own node content, as the tree-view library's callers supply it.</summary>
class Item : Java.Lang.Object, ILayoutItemType
{
	/// <summary>
	/// The layout id defaults to 1, which the prepend test treats as a folder.
	/// </summary>
	public Item (string name, int layoutId = 1) { Name = name; LayoutId = layoutId; }
	public string Name { get; }
	public int LayoutId { get; }
}

public class TreeModelTests
{
	static TreeNode Node (string name, int layoutId = 1) => new TreeNode (new Item (name, layoutId));
	static string Name (TreeNode n) => ((Item) n.Content).Name;

	[Fact]
	public void BuildsAndWalksATree ()
	{
		var root = Node ("root");
		var a = Node ("a");
		var b = Node ("b");
		// AddChild returns the parent, so both a and b become children of root.
		root.AddChild (a).AddChild (b);
		a.AddChild (Node ("a1"));

		Assert.True (root.IsRoot);
		Assert.Equal (new [] { "a", "b" }, root.ChildList.Select (Name));
		Assert.Same (root, a.Parent);
		// Height counts levels from the root, so a1, two below root, reads 2.
		Assert.Equal (2, a.ChildList [0].Height);
		Assert.True (b.IsLeaf);
		Assert.False (a.IsLeaf);

		// Removing a child also clears its Parent.
		root.RemoveChild (b);
		Assert.Equal (new [] { "a" }, root.ChildList.Select (Name));
		Assert.Null (b.Parent);
	}

	[Fact]
	public void ExpandCollapseAndToggleObeyTheLock ()
	{
		var root = Node ("root");
		var a = Node ("a");
		root.AddChild (a);
		a.AddChild (Node ("a1"));

		Assert.False (root.IsExpand);
		// Toggle flips the state and returns the new one: closed to open gives true, then false.
		Assert.True (root.Toggle ());
		Assert.False (root.Toggle ());
		root.ExpandAll ();
		Assert.True (root.IsExpand && a.IsExpand && a.ChildList [0].IsExpand);
		a.CollapseAll ();
		Assert.True (root.IsExpand);
		Assert.False (a.IsExpand);

		// Lock returns the node itself; while locked, Expand does nothing and Toggle leaves it
		// closed and returns false.
		Assert.Same (a, a.Lock ());
		Assert.True (a.IsLocked);
		a.Expand ();
		Assert.False (a.Toggle ());
		Assert.False (a.IsExpand);
		a.Unlock ().Expand ();
		Assert.True (a.IsExpand);
	}

	[Fact]
	public void PrependPutsFoldersFirstAndFilesAfterThem ()
	{
		// Folders and files are told apart here only by layout id.
		const int folder = 1, file = 2;
		var root = Node ("root");
		root.AddChild (Node ("dir", folder)).AddChild (Node ("b.txt", file));
		// Trace from [dir, b.txt]: the file goes after the last folder, giving [dir, a.txt,
		// b.txt]; the folder goes first, giving [new, dir, a.txt, b.txt]; PrependChild puts top at
		// index 0 whatever its kind.
		root.PrependFileChild (Node ("a.txt", file));
		root.PrependFolderChild (Node ("new", folder));
		root.PrependChild (Node ("top", file));

		Assert.Equal (new [] { "top", "new", "dir", "a.txt", "b.txt" }, root.ChildList.Select (Name));
		Assert.All (root.ChildList, c => Assert.Same (root, c.Parent));
	}
}
