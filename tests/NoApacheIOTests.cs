/*
 * Checks that FileBrowserViewNoApacheIO lists folders and changes files through methods a C#
 * subclass can override. RecordingBrowser logs each override it reaches and then defers to base.
 * The tests compare its rows with a plain FileBrowserView and assert which overrides ran. They
 * cover building the view, opening a folder, the new-file dialog, a menu move pasted elsewhere,
 * and a root given without its leading slash.
 */
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Content;
using Com.Fenlenor;
using Xunit;

namespace Tests;

/// <summary>A caller's subclass that records which managed overrides the Java side ran.</summary>
class RecordingBrowser : FileBrowserViewNoApacheIO
{
	/// <summary>
	/// The list is static and shared by every instance, so each test clears it before asserting on
	/// it.
	/// </summary>
	public static readonly List<string> Calls = new ();

	public RecordingBrowser (Context context, string root) : base (context, false, false, true, true, 0, root, null) { }

	public override string [] GetFoldersOnly (string path)
	{
		Calls.Add ("folders " + path);
		return base.GetFoldersOnly (path);
	}

	public override bool CreateFile (string path)
	{
		Calls.Add ("create " + path);
		return base.CreateFile (path);
	}

	public override void MoveFile (string path, string newPath)
	{
		Calls.Add ("move " + path);
		base.MoveFile (path, newPath);
	}

	public override string [] GetFilesOnly (string path)
	{
		Calls.Add ("files " + path);
		return base.GetFilesOnly (path);
	}
}

public class NoApacheIOTests
{
	[Fact]
	public void ListsThroughTheManagedOverrides ()
	{
		using var t = new TempTree ("b.txt", "a.md", "Docs/note.txt", "Music/");
		var plain = new FileBrowserView (Application.Context, false, false, true, true, 0, t.Root, null);
		RecordingBrowser.Calls.Clear ();
		var browser = new RecordingBrowser (Application.Context, t.Root);

		Assert.Equal (Screen.Rows (plain.RecyclerView), Screen.Rows (browser.RecyclerView));
		// Building the view lists the root through the overrides, folders before files, and shows
		// the same rows as the plain browser.
		Assert.Equal (new [] { "folders " + t.Root, "files " + t.Root }, RecordingBrowser.Calls);

		Screen.Row (browser.RecyclerView, "Docs").PerformClick ();
		Assert.Equal (new [] { "Docs", " note.txt", "Music", "a.md", "b.txt" }, Screen.Rows (browser.RecyclerView));
		Assert.Contains ("files " + t ["Docs"], RecordingBrowser.Calls);
	}

	[Fact]
	public void ChangesTheViewStartsRunThroughTheOverridesAndUpdateTheRows ()
	{
		using var t = new TempTree ("Docs/a.txt", "Dest/");
		var browser = new RecordingBrowser (Application.Context, t.Root);
		var events = new List<int> ();
		browser.FileSystemChange += (s, e) => events.Add (e.P2);
		browser.GoToPath (t ["Dest"]);
		browser.GoToPath (t ["Docs"]);
		// Clears the listing calls that opening Dest and Docs made, so only the changes remain to
		// be checked.
		RecordingBrowser.Calls.Clear ();

		// The typed name b gets the given extension, so the dialog creates b.txt.
		browser.NewFileDialog (t ["Docs"], "txt");
		((Android.Widget.EditText) ((Android.Views.ViewGroup) Robolectric.Shadows.ViewOf (Robolectric.Shadows.LatestDialog!)!).GetChildAt (1)!).Text = "b";
		// Button -1 is the dialog's positive button.
		Robolectric.Shadows.LatestDialog!.GetButton (-1)!.PerformClick ();
		Screen.Row (browser.RecyclerView, "a.txt").PerformLongClick ();
		var menu = Robolectric.Shadows.LatestPopupMenu!.Menu;
		// Picks the menu entry at index 4 by position; the calls below show that pasting after it
		// moves a.txt.
		menu.PerformIdentifierAction (menu.GetItem (4)!.ItemId, Android.Views.MenuPerformFlags.None);
		browser.GoToPath (t ["Dest"]);
		browser.PasteFromClipboard ();

		// Both changes went through the overridden CreateFile and MoveFile.
		Assert.Equal (new [] { "create " + t ["Docs/b.txt"], "move " + t ["Docs/a.txt"] }, RecordingBrowser.Calls);
		Assert.Equal (new [] { "Dest", " a.txt", "Docs", " b.txt" }, Screen.Rows (browser.RecyclerView));
		Assert.Equal (new [] { FileSystemChange.NewFile, FileSystemChange.MoveFile }, events);
	}

	[Fact]
	public void ARootWithoutItsLeadingSlashIsRenamedInAsItIsListed ()
	{
		using var t = new TempTree ("a.txt", "D/");
		// The root is passed without its leading slash, and the listing still shows its entries.
		var browser = new RecordingBrowser (Application.Context, t.Root.TrimStart ('/'));
		Assert.Equal (new [] { "D", "a.txt" }, Screen.Rows (browser.RecyclerView));

		browser.RenameDialog (t.Root.TrimStart ('/') + "/a.txt", false);
		((Android.Widget.EditText) ((Android.Views.ViewGroup) Robolectric.Shadows.ViewOf (Robolectric.Shadows.LatestDialog!)!).GetChildAt (1)!).Text = "b.txt";
		Robolectric.Shadows.LatestDialog!.GetButton (-1)!.PerformClick ();
		Assert.True (File.Exists (t ["b.txt"]) && !File.Exists (t ["a.txt"]));
		Assert.Equal (new [] { "D", "b.txt" }, Screen.Rows (browser.RecyclerView));

		// MoveFolder also accepts the slashless paths and renames D to E on disk.
		browser.MoveFolder (t.Root.TrimStart ('/') + "/D", t.Root.TrimStart ('/') + "/E");
		Assert.True (Directory.Exists (t ["E"]) && !Directory.Exists (t ["D"]));
	}
}
