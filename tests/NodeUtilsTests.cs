/*
 * Checks the NodeUtils helpers and node extension methods on nodes taken from a live
 * FileBrowserView. Looking a node up needs its folder to be open, which is why goToDir opens
 * Docs/Sub or Docs. The tests read names, paths and types, and find ancestors. They also show how
 * RenameNode sets a node's shown text apart from its name, and how ArraysMatch compares in order
 * or after sorting.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Com.Fenlenor;
using Velsanor.Com.Recyclertreeview_lib;
using Xunit;

namespace Tests;

public class NodeUtilsTests
{
	[Fact]
	public void NodesOfABrowserTellTheirNamesAndPaths ()
	{
		using var t = new TempTree ("Docs/Sub/x.txt", "Docs/note.txt", "top.txt");
		// goToDir opens Docs and Sub, so every node below can be looked up.
		var browser = new FileBrowserView (Application.Context, false, false, true, true, 0, t.Root, t ["Docs/Sub"]);
		var docs = browser.GetNode (t ["Docs"])!;
		var sub = browser.GetNode (t ["Docs/Sub"])!;
		var note = browser.GetNode (t ["Docs/note.txt"])!;
		var x = browser.GetNode (t ["Docs/Sub/x.txt"])!;
		var top = browser.GetNode (t ["top.txt"])!;

		Assert.Equal (t ["Docs/note.txt"], NodeUtils.GetPath (note));
		Assert.Equal (t ["Docs/Sub/x.txt"], x.GetPath ());
		Assert.Equal ("note.txt", note.GetName ());
		Assert.Equal ("Sub", NodeUtils.GetNodeName (sub));
		Assert.True (NodeUtils.IsFile (note) && !NodeUtils.IsFolder (note));
		Assert.True (NodeUtils.IsFolder (docs) && !NodeUtils.IsFile (docs));
		// A file node's directory is the full path of the folder holding it.
		Assert.Equal (t ["Docs"], NodeUtils.GetFileNodeDirectory (note));
		// Child names come back with the folder Sub ahead of the file note.txt.
		Assert.Equal (new [] { "Sub", "note.txt" }, NodeUtils.GetFolderNodeChildNames (docs));
		// docs counts as a parent of x even though Sub lies between them.
		Assert.True (NodeUtils.ContainsParentNode (x, docs));
		Assert.False (NodeUtils.ContainsParentNode (docs, x));

		// The containing folder: a file's folder, a folder itself, at the top or nested.
		Assert.Equal (t.Root, top.GetContainingFolderPath ());
		Assert.Equal (t ["Docs"], docs.GetContainingFolderPath ());
		Assert.Equal (t ["Docs/Sub"], x.GetContainingFolderPath ());
		Assert.Equal (t ["Docs/Sub"], sub.GetContainingFolderPath ());
	}

	[Fact]
	public void RenamedNodesAreFoundByNameOrDisplay ()
	{
		using var t = new TempTree ("Docs/a.txt", "Docs/b.txt");
		var browser = new FileBrowserView (Application.Context, false, false, true, true, 0, t.Root, t ["Docs"]);
		var docs = browser.GetNode (t ["Docs"])!;
		var a = browser.GetNode (t ["Docs/a.txt"])!;
		// With one name argument, only the shown text changes; the node keeps the name a.txt.
		browser.RenameNode (a, "First");
		// With two arguments, the node is renamed to c.txt and shown as Third.
		browser.RenameNode (browser.GetNode (t ["Docs/b.txt"])!, "c.txt", "Third");

		Assert.Equal ("First", a.GetDisplay ());
		Assert.Equal ("a.txt", NodeUtils.GetNodeName (a));
		Assert.Equal (new [] { "First", "Third" }, NodeUtils.GetFolderNodeChildDisplayNames (docs));
		// Rows show the display text, not the names.
		Assert.Equal (new [] { "Docs", " First", " Third" }, Screen.Rows (browser.RecyclerView));
		var children = docs.ChildList;
		Assert.True (NodeUtils.ContainsName (children, "c.txt"));
		// ContainsName matches names only, so the display text Third is not found.
		Assert.False (NodeUtils.ContainsName (children, "Third"));
		Assert.True (NodeUtils.ContainsDisplayName (children, "Third"));
		Assert.True (NodeUtils.ContainsNameOrDisplay (children, "a.txt") && NodeUtils.ContainsNameOrDisplay (children, "First"));
		// b.txt matches neither a name nor a display text after the rename.
		Assert.False (NodeUtils.ContainsNameOrDisplay (children, "b.txt"));
	}

	[Fact]
	public void ArraysMatchComparesInOrderOrSorted ()
	{
		var a = new [] { "b", "a" };
		var b = new [] { "a", "b" };
		Assert.False (NodeUtils.ArraysMatch (a, b, false));
		// With true, the arrays are compared after sorting, and the first array is sorted in
		// place, as the next assert shows.
		Assert.True (NodeUtils.ArraysMatch (a, b, true));
		Assert.Equal (new [] { "a", "b" }, a);
		// Arrays of different lengths never match.
		Assert.False (NodeUtils.ArraysMatch (new [] { "a" }, b, true));
	}
}
