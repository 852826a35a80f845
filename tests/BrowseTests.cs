/*
 * Builds file trees on disk and checks the rows a FileBrowserView shows, as read by Screen.Rows.
 * In an expected row, each leading space marks one level of nesting under the row above. Expected
 * rows list folders ahead of files. The tests drive folder taps, the hidden and folders-only
 * flags, whitelists, GoToPath and the refresh calls through the view's public API.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Com.Fenlenor;
using Xunit;

namespace Tests;

public class BrowseTests
{
	/// <summary>
	/// Passes foldersOnly and hidden as the second and third constructor arguments and keeps the
	/// other flags fixed, so only root and goToDir vary between tests.
	/// </summary>
	static FileBrowserView Browser (string root, bool foldersOnly = false, bool hidden = false, string? goToDir = null)
		=> new FileBrowserView (Application.Context, foldersOnly, hidden, true, true, 0, root, goToDir);

	[Fact]
	public void ShowsTheRootAndOpensAndClosesAFolderOnTap ()
	{
		// Entries ending in a slash appear as folders in the rows, and .hidden stays off screen
		// because hidden defaults to false.
		using var t = new TempTree ("b.txt", "a.md", ".hidden", "Docs/note.txt", "Docs/Sub/", "Music/");
		var browser = Browser (t.Root);
		Assert.Equal (new [] { "Docs", "Music", "a.md", "b.txt" }, Screen.Rows (browser.RecyclerView));

		Screen.Row (browser.RecyclerView, "Docs").PerformClick ();
		Assert.Equal (new [] { "Docs", " Sub", " note.txt", "Music", "a.md", "b.txt" }, Screen.Rows (browser.RecyclerView));
		Assert.Equal (t ["Docs"], browser.CurrentFolder);
		Assert.Equal ("Docs", NodeUtils.GetNodeName (browser.AdapterWrapper.Adapter!.CurrentFolderNode));
		// The view's second child is a text view that shows the full path of the folder that was
		// just opened.
		Assert.Equal (t ["Docs"], ((Android.Widget.TextView) browser.GetChildAt (1)!).Text);

		Screen.Row (browser.RecyclerView, "Docs").PerformClick ();
		Assert.Equal (new [] { "Docs", "Music", "a.md", "b.txt" }, Screen.Rows (browser.RecyclerView));
		Assert.Equal (t.Root, browser.CurrentFolder);
	}

	[Fact]
	public void SettingsDecideWhatShows ()
	{
		using var t = new TempTree ("b.txt", ".hidden", ".cfg/", "Docs/note.txt", "Docs/pic.png", "Music/");
		// With hidden on, dot-entries sort first in their group, so .cfg leads the folders and
		// .hidden leads the files.
		Assert.Equal (new [] { ".cfg", "Docs", "Music", ".hidden", "b.txt" }, Screen.Rows (Browser (t.Root, hidden: true).RecyclerView));
		Assert.Equal (new [] { "Docs", "Music" }, Screen.Rows (Browser (t.Root, foldersOnly: true).RecyclerView));

		var browser = Browser (t.Root);
		// The extension is given in upper case and still admits pic.png; note.txt, b.txt and Music
		// all drop out of the rows.
		browser.WhiteListedExtensions = new List<string> { "PNG" };
		browser.WhiteListedPaths = new List<string> { t ["Docs"] };
		// The lists are set after construction, so Refresh reloads the tree before Docs is opened.
		browser.Refresh ();
		browser.GoToPath (t ["Docs"]);
		Assert.Equal (new [] { "Docs", " pic.png" }, Screen.Rows (browser.RecyclerView));
	}

	[Fact]
	public void GoToPathOpensEveryFolderOnTheWayAndIgnoresAMissingPath ()
	{
		using var t = new TempTree ("A/B/C/deep.txt", "A/x.txt", "Z/");
		var browser = Browser (t.Root, goToDir: t ["A/B"]);
		// goToDir opens A and then B, but C stays closed, so deep.txt is not listed.
		Assert.Equal (new [] { "A", " B", "  C", " x.txt", "Z" }, Screen.Rows (browser.RecyclerView));
		Assert.Equal (t ["A/B"], browser.CurrentFolder);

		browser.InitGoToPath (t ["Z"]);
		Assert.Equal (t ["Z"], browser.CurrentFolder);
		browser.GoToPath (t ["A/B"]);
		// Paths that do not exist leave the open folders as they were, yet the current folder ends
		// at the root, as the asserts below show.
		browser.GoToPath (t ["Nowhere/else"]);
		browser.GoToPath ("/elsewhere");
		Assert.Equal (new [] { "A", " B", "  C", " x.txt", "Z" }, Screen.Rows (browser.RecyclerView));
		Assert.Equal (t.Root, browser.CurrentFolder);
		Assert.NotNull (browser.GetNode (t ["A/B/C"]));
		// GetNode finds only loaded entries: C is a row of the open B, while deep.txt lies inside
		// the closed C.
		Assert.Null (browser.GetNode (t ["A/B/C/deep.txt"]));
	}

	[Fact]
	public void RefreshPicksUpChangesOnDisk ()
	{
		using var t = new TempTree ("Docs/old.txt", "keep.txt");
		var browser = Browser (t.Root, goToDir: t ["Docs"]);
		System.IO.File.Delete (t ["Docs/old.txt"]);
		System.IO.File.WriteAllText (t ["Docs/new.txt"], "");
		System.IO.File.WriteAllText (t ["top.txt"], "");

		// RefreshFolder reloads only Docs, so new.txt appears while top.txt waits for the full
		// Refresh.
		browser.RefreshFolder (t ["Docs"]);
		Assert.Equal (new [] { "Docs", " new.txt", "keep.txt" }, Screen.Rows (browser.RecyclerView));
		browser.Refresh ();
		Assert.Equal (new [] { "Docs", " new.txt", "keep.txt", "top.txt" }, Screen.Rows (browser.RecyclerView));
		// With true, Docs is left closed after the reload, so its child row is gone.
		browser.RefreshFolder (t ["Docs"], true);
		Assert.Equal (new [] { "Docs", "keep.txt", "top.txt" }, Screen.Rows (browser.RecyclerView));
	}
}
