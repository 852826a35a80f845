/*
 * Exercises the rest of FileBrowserView's public surface. This covers the constructors that root
 * at external storage, SetSettings, direct node editing, the listing helpers, the path and list
 * utilities, whitelist checks, and dp and sp conversion. Two tests set environment variables that
 * decide the storage root and the display density. They reset those variables in finally blocks,
 * so later tests see the defaults again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Com.Fenlenor;
using Xunit;

namespace Tests;

public class BrowserApiTests
{
	[Fact]
	public void ContextConstructorsShowTheExternalStorageAndSettingsChangeTheRoot ()
	{
		using var storage = new TempTree ("Download/", "card.txt");
		using var other = new TempTree ("Pictures/", "x.png");
		// Both the context-only constructor and the (context, null, 0) one root at the directory
		// this variable names.
		Environment.SetEnvironmentVariable ("ANDROID_EXTERNAL_STORAGE", storage.Root);
		try {
			var browser = new FileBrowserView (Application.Context);
			Assert.Equal (new [] { "Download", "card.txt" }, Screen.Rows (browser.RecyclerView));
			Assert.Equal (storage.Root, new FileBrowserView (Application.Context, null, 0).CurrentFolder);

			// With the first setting true only folders are listed, so x.png vanishes and Pictures
			// is the single row.
			browser.SetSettings (true, true, true, 0, other.Root);
			Assert.Equal (new [] { "Pictures" }, Screen.Rows (browser.RecyclerView));
			// The extra argument opens Download; it is empty, so the rows stay the same while the
			// current folder moves into it.
			browser.SetSettings (false, true, true, 0, storage.Root, storage ["Download"]);
			Assert.Equal (new [] { "Download", "card.txt" }, Screen.Rows (browser.RecyclerView));
			Assert.Equal (storage ["Download"], browser.CurrentFolder);
		} finally {
			Environment.SetEnvironmentVariable ("ANDROID_EXTERNAL_STORAGE", null);
		}
	}

	[Fact]
	public void NodesAddedAndRemovedChangeTheRows ()
	{
		using var t = new TempTree ("Docs/a.txt", "b.txt", "Zed/");
		var browser = new FileBrowserView (Application.Context, false, false, true, true, 0, t.Root, t ["Docs"]);
		var docs = browser.GetNode (t ["Docs"])!;
		browser.AddNode (docs, "New", true);
		// A null parent adds at the top level. The added nodes exist only in the tree, not on
		// disk, and they sort with the disk entries, folders first.
		browser.AddNode (null, "a.txt", false);
		Assert.Equal (new [] { "Docs", " New", " a.txt", "Zed", "a.txt", "b.txt" }, Screen.Rows (browser.RecyclerView));

		browser.RemoveNode (browser.GetNode (t ["Zed"])!);
		browser.RemoveChildren (docs);
		Assert.Equal (new [] { "Docs", "a.txt", "b.txt" }, Screen.Rows (browser.RecyclerView));
		// Reloading Docs from disk restores only a.txt, because New was never created on disk.
		browser.AddEntriesToNode (docs, t ["Docs"]);
		browser.NotifyDataSetChanged ();
		Assert.Equal (new [] { "Docs", " a.txt", "a.txt", "b.txt" }, Screen.Rows (browser.RecyclerView));
	}

	[Fact]
	public void ListsFilesAndOpensEveryFolderBelowAPath ()
	{
		using var t = new TempTree ("A/B/deep.txt", "A/x.txt", "A/.h", "Z/", "top.txt");
		var browser = new FileBrowserView (Application.Context, false, false, true, true, 0, t.Root, null);
		// GetFiles mixes files and folders in a case-insensitive order, so top.txt falls between A
		// and Z.
		Assert.Equal (new [] { "A", "top.txt", "Z" }, browser.GetFiles (t.Root));
		// The listing helpers ignore the hidden setting, so .h is returned even though the rows
		// would hide it.
		Assert.Equal (new [] { ".h", "x.txt" }, browser.GetFilesOnly (t ["A"]));
		Assert.Equal (new [] { "A", "Z" }, browser.GetFoldersOnly (t.Root));
		var all = new Android.Runtime.JavaList<string?> { "stale" };
		// The list loses its stale entry and gains the full paths of files only, taken recursively
		// into B; the test sorts them before comparing.
		browser.GetAllFilesInDirectory (t ["A"], all);
		Assert.Equal (new [] { t ["A/.h"], t ["A/B/deep.txt"], t ["A/x.txt"] }, all.OrderBy (x => x));

		browser.OpenAllFilesInDirRecursevely (t ["A"]);
		Assert.Equal (new [] { "A", " B", "  deep.txt", " x.txt", "Z", "top.txt" }, Screen.Rows (browser.RecyclerView));
	}

	[Fact]
	public void PathHelpers ()
	{
		using var t = new TempTree ("a.txt");
		var b = new FileBrowserView (Application.Context, false, false, true, true, 0, t.Root, null);
		// The empty parts around the leading and trailing slashes are dropped.
		Assert.Equal (new [] { "sdcard", "Docs" }, b.SplitPathIntoParts ("/sdcard/Docs/"));
		Assert.Equal (new [] { "a", "b" }, b.TakeFirst (new [] { "a", "b", "c" }, 2));
		Assert.Equal ("c", b.Last (new [] { "a", "b", "c" }));
		Assert.True (b.AnyEndsWith (new List<string> { "x.txt", "y.md" }, ".md"));
		Assert.False (b.AnyEndsWith (new List<string> { "x.txt" }, ".md"));
		Assert.True (b.ContainsAny (new Java.Lang.Object [] { new Java.Lang.String ("a"), new Java.Lang.String ("b") }, new Java.Lang.String ("b")));
		Assert.False (b.ContainsAny (new List<string> { "a" }, new Java.Lang.String ("b")));
		Assert.True (b.ContainsIgnoreCase (new List<string> { "Txt" }, "TXT"));
		// A trailing slash is stripped before the last name is taken.
		Assert.Equal (new [] { "a.txt", "Docs" }, b.ConvertFromFilesArrayToName (new [] { "/x/a.txt", "/x/Docs/" }));
		Assert.Equal (new [] { "a.txt" }, b.ConvertFromFilesArrayToName (new [] { new Java.IO.File (t ["a.txt"]) }));

		// With no whitelist set, every path and every extension passes.
		Assert.True (b.PathIsWhitelisted ("/anything") && b.ExtensionsIsWhitelisted ("exe"));
		b.WhiteListedPaths = new List<string> { "/sdcard/Docs" };
		b.WhitelistedPaths = new List<string> { "/data" };
		b.WhiteListedExtensions = new List<string> { "txt" };
		// Both path lists count. A path passes when it lies inside a listed path or is an ancestor
		// of one, as /sdcard is of /sdcard/Docs, while the sibling /sdcard/Music fails.
		Assert.True (b.PathIsWhitelisted ("/sdcard") && b.PathIsWhitelisted ("/sdcard/Docs/a") && b.PathIsWhitelisted ("/data/x"));
		Assert.False (b.PathIsWhitelisted ("/sdcard/Music"));
		Assert.True (b.ExtensionsIsWhitelisted ("TXT"));
		Assert.False (b.ExtensionsIsWhitelisted ("md"));
	}

	[Fact]
	public void PixelsFollowTheDeviceDensity ()
	{
		using var t = new TempTree ();
		var b = new FileBrowserView (Application.Context, false, false, true, true, 0, t.Root, null);
		Environment.SetEnvironmentVariable ("ANDROID_DENSITY", "2");
		Environment.SetEnvironmentVariable ("ANDROID_SCALED_DENSITY", "3");
		try {
			// At density 2, 10 dp gives 20 px; at scaled density 3, 10 sp gives 30 px.
			Assert.Equal (20f, b.DpToPixels (10));
			Assert.Equal (30f, b.SpToPixels (10));
		} finally {
			Environment.SetEnvironmentVariable ("ANDROID_DENSITY", null);
			Environment.SetEnvironmentVariable ("ANDROID_SCALED_DENSITY", null);
		}
		// With the variable cleared the density is 1, so 10 dp stays 10 px.
		Assert.Equal (10f, b.DpToPixels (10));
	}
}
