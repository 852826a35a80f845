/*
 * Runs the file operations of FileBrowserView against real temporary trees. Each test checks three
 * things: the disk, the rows, and the FileSystemChange notifications raised for each change.
 * Record subscribes to the managed event, and a Java listener object covers the listener API. The
 * tests also cover creating over existing entries, undeletable paths, the internal clipboard in
 * copy and cut mode, and selection with Exit.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Com.Fenlenor;
using Velsanor.Com.Recyclertreeview_lib;
using Xunit;

namespace Tests;

public class FileOperationTests
{
	/// <summary>
	/// The clipboard argument fills the fourth constructor slot; the other flags stay fixed.
	/// </summary>
	static FileBrowserView Browser (TempTree t, string? goToDir = null, bool clipboard = true)
		=> new FileBrowserView (Application.Context, false, false, clipboard, true, 0, t.Root, goToDir);

	static List<string> Record (FileBrowserView browser)
	{
		var events = new List<string> ();
		// Formats each event as its code followed by the file names of both paths. A null second
		// path drops out, so a create or delete reads as the code and one name.
		browser.FileSystemChange += (s, e) => events.Add (string.Join (" ", new [] { e.P2.ToString (), Path.GetFileName (e.P0), Path.GetFileName (e.P1) }.Where (x => x != null)));
		return events;
	}

	[Fact]
	public void OperationsChangeTheDiskAndTheRowsAndRaiseEvents ()
	{
		using var t = new TempTree ("Docs/a.txt", "Src/x/y.txt", "keep.txt");
		var browser = Browser (t, t ["Docs"]);
		var events = Record (browser);

		Assert.True (browser.CreateFile (t ["Docs/new.txt"]));
		Assert.True (browser.CreateFolder (t ["Docs/Sub"]));
		browser.CopyFile (t ["keep.txt"], t ["Docs/copy.txt"]);
		browser.CopyFolder (t ["Src"], t ["Docs/Src2"]);
		browser.MoveFile (t ["Docs/a.txt"], t ["Docs/b.txt"]);
		browser.MoveFolder (t ["Docs/Sub"], t ["Docs/Sub2"]);
		browser.DeleteFile (t ["keep.txt"]);
		browser.DeleteFolder (t ["Src"]);

		// Src2 arrives closed, and the deleted Src and keep.txt are gone from the root rows.
		Assert.Equal (new [] { "Docs", " Src2", " Sub2", " b.txt", " copy.txt", " new.txt" }, Screen.Rows (browser.RecyclerView));
		Assert.True (File.Exists (t ["Docs/Src2/x/y.txt"]) && !Directory.Exists (t ["Src"]) && !File.Exists (t ["keep.txt"]));
		// Events arrive in call order; copies and moves carry both names, while creates and
		// deletes carry one.
		Assert.Equal (new [] {
			$"{FileSystemChange.NewFile} new.txt", $"{FileSystemChange.NewFolder} Sub",
			$"{FileSystemChange.CopyFile} keep.txt copy.txt", $"{FileSystemChange.CopyFodler} Src Src2",
			$"{FileSystemChange.MoveFile} a.txt b.txt", $"{FileSystemChange.MoveFolder} Sub Sub2",
			$"{FileSystemChange.DeleteFile} keep.txt", $"{FileSystemChange.DeleteFolder} Src" }, events);
	}

	[Fact]
	public void ExistingEntriesUndeletablePathsAndRemovedListenersAreLeftAlone ()
	{
		using var t = new TempTree ("Docs/a.txt", "lock.txt");
		var browser = Browser (t);
		var events = Record (browser);
		var listened = new List<int> ();
		var listener = new Listener (listened);
		browser.AddFileSystemChangeListener (listener);

		// Creating over an existing file or folder returns false and leaves it as it was.
		Assert.False (browser.CreateFile (t ["lock.txt"]));
		Assert.False (browser.CreateFolder (t ["Docs"]));
		// Deletes of paths in this list are skipped, and they raise no event.
		browser.UndeletablePaths = new List<string> { t ["lock.txt"], t ["Docs"] };
		browser.DeleteFile (t ["lock.txt"]);
		browser.DeleteFolder (t ["Docs"]);
		Assert.True (File.Exists (t ["lock.txt"]) && Directory.Exists (t ["Docs"]));
		Assert.Empty (events);

		// A raised event reaches both the managed event and the listener; the file names of /a and
		// /b read as a and b.
		browser.RaiseFileSystemChangeEvent ("/a", "/b", FileSystemChange.MoveFile);
		browser.RemoveFileSystemChangeListener (listener);
		// The removed listener misses this create, but the managed event still records it.
		browser.CreateFile (t ["new.txt"]);
		Assert.Equal (new [] { FileSystemChange.MoveFile }, listened);
		Assert.Equal (new [] { $"{FileSystemChange.MoveFile} a b", $"{FileSystemChange.NewFile} new.txt" }, events);
	}

	class Listener : Java.Lang.Object, IFileSystemChangeListener
	{
		readonly List<int> codes;
		public Listener (List<int> codes) { this.codes = codes; }
		public void OnFileSystemChange (string? p0, string? p1, int p2) => codes.Add (p2);
	}

	[Fact]
	public void ClipboardCopiesAndACutMoves ()
	{
		using var t = new TempTree ("Docs/a.txt", "Docs/b.txt", "Dest/");
		var browser = Browser (t, t ["Docs"]);
		var events = Record (browser);
		var visibility = new List<bool> ();
		// Records IsClipboardVisible each time the visibility listener runs.
		var runnable = new Java.Lang.Runnable (() => visibility.Add (browser.IsClipboardVisible));
		browser.AddClipboardVisibilityChangeListener (runnable);

		// Setting a path and node puts the clipboard in copy mode.
		browser.SetInternalClipboard (t ["Docs/a.txt"], browser.GetNode (t ["Docs/a.txt"])!);
		Assert.Equal (t ["Docs/a.txt"], browser.InternalClipboard);
		Assert.Equal ("a.txt", browser.InternalClipboardNode.GetName ());
		Assert.False (browser.IsClipboardCutMode);
		browser.GoToPath (t ["Dest"]);
		// Pastes into the current folder, which GoToPath has just made Dest.
		browser.PasteFromClipboard ();
		Assert.True (File.Exists (t ["Docs/a.txt"]) && File.Exists (t ["Dest/a.txt"]));
		// After a copy the clipboard keeps its content and stays visible.
		Assert.True (browser.IsClipboardVisible);

		// A cut (from the row's menu) moves, and the clipboard empties and hides.
		Screen.Row (browser.RecyclerView, "b.txt").PerformLongClick ();
		var menu = Robolectric.Shadows.LatestPopupMenu!;
		// Finds the Cut item by its title and runs it with no flags.
		menu.Menu.PerformIdentifierAction (Menu ("Cut", menu), 0);
		Assert.True (browser.IsClipboardCutMode);
		browser.PasteFromClipboard ();
		Assert.True (!File.Exists (t ["Docs/b.txt"]) && File.Exists (t ["Dest/b.txt"]));
		// After a cut is pasted, the clipboard is emptied and hidden.
		Assert.False (browser.IsClipboardVisible);
		Assert.Null (browser.InternalClipboard);
		Assert.Equal (new [] { "Dest", " a.txt", " b.txt", "Docs", " a.txt" }, Screen.Rows (browser.RecyclerView));
		Assert.Equal (new [] { $"{FileSystemChange.CopyFile} a.txt a.txt", $"{FileSystemChange.MoveFile} b.txt b.txt" }, events);
		// The listener ran twice: when the clipboard first showed and when the cut hid it.
		// Choosing Cut while it was already visible added no entry.
		Assert.Equal (new [] { true, false }, visibility);

		// Several paths; an empty clipboard pastes nothing; no listener after its removal.
		browser.RemoveClipboardVisibilityChangeListener (runnable);
		browser.SetInternalClipboard (new List<string?> { t ["Dest/a.txt"], t ["Dest/b.txt"] });
		// Hiding does not drop the content; the paste below still puts b.txt back into Docs.
		browser.HideClipboard ();
		browser.GoToPath (t ["Docs"]);
		browser.PasteFromClipboard ();
		Assert.True (File.Exists (t ["Docs/b.txt"]));
		Assert.Equal (new [] { true, false }, visibility);
		// A new browser has an empty clipboard, and pasting from it changes nothing.
		Browser (t).PasteFromClipboard ();
	}

	/// <summary>
	/// Returns the id of the first item with the given title; First throws if no item matches.
	/// </summary>
	static int Menu (string title, Android.Widget.PopupMenu menu)
		=> Enumerable.Range (0, menu.Menu.Size ()).Select (i => menu.Menu.GetItem (i)!).First (i => i.TitleFormatted!.ToString () == title).ItemId;

	[Fact]
	public void SelectionAndExit ()
	{
		using var t = new TempTree ("a.txt", "b.txt");
		var browser = Browser (t);
		var results = new List<int> ();
		EventHandler<ExitEventArgs> onExit = (s, e) => results.Add (e.P0);
		browser.SelectedEvent += onExit;

		// Selection mode makes a tap on a file select it instead of opening it.
		browser.SetSelectionMode (true);
		Screen.Row (browser.RecyclerView, "a.txt").PerformClick ();
		browser.SelectPath (t ["b.txt"]);
		Assert.True (browser.PathIsSelected (t ["a.txt"]));
		// Selected files come back in the order they were picked; SelectedFile is the first and
		// LastSelectedPath is the latest.
		Assert.Equal (new [] { t ["a.txt"], t ["b.txt"] }, browser.GetSelectedFiles ());
		Assert.Equal (t ["a.txt"], browser.SelectedFile);
		Assert.Equal (t ["b.txt"], browser.LastSelectedPath);
		// Tapping a selected row again removes it from the selection.
		Screen.Row (browser.RecyclerView, "a.txt").PerformClick ();
		Assert.Equal (new [] { t ["b.txt"] }, browser.GetSelectedFiles ());

		browser.Exit (7);
		browser.SelectedEvent -= onExit;
		// No handler is attached any more, so the code 8 is not recorded.
		browser.Exit (8);
		Assert.Equal (new [] { 7 }, results);
	}
}
