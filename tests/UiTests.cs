/*
 * Drives a file browser view built over a temp folder tree through its dialogs, popup menus,
 * binder listeners, filter, UI texts and clipboard paste, then checks files on disk, the rows
 * shown and which callbacks fired. Shadows exposes the latest dialog, popup menu, progress dialog
 * and toast plus the keyboard state, so each step acts on whatever the browser showed last. The
 * Holder helper captures a row's view holder by tapping it with a temporary click listener, which
 * the menu and folder-click tests need to call the browser's methods directly.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Com.Fenlenor;
using Com.Fenlenor.General;
using Robolectric;
using Velsanor.Com.Recyclertreeview_lib;
using Xunit;

namespace Tests;

public class UiTests
{
	/// <summary>
	/// Only clipboard, menu and the start folder vary between tests; the other constructor
	/// arguments stay fixed.
	/// </summary>
	static FileBrowserView Browser (TempTree t, bool clipboard = true, bool menu = true, string? goToDir = null)
		=> new FileBrowserView (Application.Context, false, false, clipboard, menu, 0, t.Root, goToDir);

	static void Press (AlertDialog dialog, DialogButtonType which) => dialog.GetButton ((int) which)!.PerformClick ();

	/// <summary>
	/// The dialog content is expected to hold a label as child 0 and the name field as child 1;
	/// Field relies on that order.
	/// </summary>
	static ViewGroup DialogView () => (ViewGroup) Shadows.ViewOf (Shadows.LatestDialog!)!;
	static EditText Field () => (EditText) DialogView ().GetChildAt (1)!;

	static string [] Titles (PopupMenu menu) => Enumerable.Range (0, menu.Menu.Size ()).Select (i => menu.Menu.GetItem (i)!.TitleFormatted!.ToString ()).ToArray ();

	/// <summary>
	/// Looks the item up by exact title and runs it by its id; First throws when no title matches.
	/// </summary>
	static void Tap (PopupMenu menu, string title)
		=> menu.Menu.PerformIdentifierAction (Enumerable.Range (0, menu.Menu.Size ()).Select (i => menu.Menu.GetItem (i)!).First (i => i.TitleFormatted!.ToString () == title).ItemId, MenuPerformFlags.None);

	[Fact]
	public void NewFileDialogCreatesTheFileWithTheChosenExtension ()
	{
		using var t = new TempTree ("Docs/");
		// Starting at Docs shows Docs opened, so a file created there appears indented beneath it.
		var browser = Browser (t, goToDir: t ["Docs"]);
		string? fromInfo = null, fromDialog = null;
		var text = new FileCreationInfo { Text = "Text", Extension = "txt" };
		// Only the markdown entry has a callback, so fromInfo is set only when markdown is the
		// chosen type.
		var markdown = new FileCreationInfo { Text = "Markdown", Extension = "md", Callback = new StringCallbackRunnable (p => fromInfo = p) };
		browser.NewFileTextAndExtensionsCollection = new List<FileCreationInfo> { text, markdown };
		// The value set here must come back unchanged on the dialog's name field.
		browser.FileDialogEditTextsInputType = 0x81;

		browser.NewFileDialog (t ["Docs"], "txt", new StringCallbackRunnable (p => fromDialog = p));
		var view = DialogView ();
		var field = (EditText) view.GetChildAt (1)!;
		Assert.Equal (0x81, field.InputType);
		Assert.True (Shadows.IsKeyboardShown);
		field.Text = "readme";
		// Child 3 of the dialog view is clicked to pick markdown, so the file gets .md although
		// txt was passed as the default.
		view.GetChildAt (3)!.PerformClick ();
		Assert.True (markdown.Selected && !text.Selected);
		// On confirm both the dialog's callback and the chosen type's callback receive the full
		// path of the new file.
		Press (Shadows.LatestDialog!, DialogButtonType.Positive);

		Assert.True (File.Exists (t ["Docs/readme.md"]));
		Assert.Equal (t ["Docs/readme.md"], fromDialog);
		Assert.Equal (t ["Docs/readme.md"], fromInfo);
		Assert.Equal (new [] { "Docs", " readme.md" }, Screen.Rows (browser.RecyclerView));
	}

	[Fact]
	public void DialogsActWhenConfirmedOnly ()
	{
		using var t = new TempTree ("Docs/a.txt", "Old/");
		var browser = Browser (t, goToDir: t ["Docs"]);
		var results = new List<string?> ();

		browser.NewFolderDialog (t ["Docs"], new StringCallbackRunnable (results.Add));
		Field ().Text = "Made";
		// Cancelling discards the typed name, and the blank name confirmed next creates nothing,
		// so Docs still holds only a.txt and results stays empty.
		Press (Shadows.LatestDialog!, DialogButtonType.Negative);
		browser.NewFolderDialog (t ["Docs"]);
		Field ().Text = "  ";
		Press (Shadows.LatestDialog!, DialogButtonType.Positive);
		Assert.Equal (new [] { "a.txt" }, Directory.EnumerateFileSystemEntries (t ["Docs"]).Select (Path.GetFileName));

		browser.NewFolderDialog (t ["Docs"], new StringCallbackRunnable (results.Add));
		Field ().Text = "Made";
		Press (Shadows.LatestDialog!, DialogButtonType.Positive);
		browser.RenameDialog (t ["Docs/a.txt"], false, new StringCallbackRunnable (results.Add));
		// The rename field starts filled with the current name.
		Assert.Equal ("a.txt", Field ().Text);
		Field ().Text = "b.txt";
		Press (Shadows.LatestDialog!, DialogButtonType.Positive);
		var deleted = 0;
		browser.DeleteDialog (t ["Old"], true, new Java.Lang.Runnable (() => deleted++));
		// The delete dialog shows the full path as its message.
		Assert.Equal (t ["Old"], Shadows.MessageOf (Shadows.LatestDialog!));
		// Old is removed and the callback runs only after two positive presses on the latest
		// dialog.
		Press (Shadows.LatestDialog!, DialogButtonType.Positive);
		Press (Shadows.LatestDialog!, DialogButtonType.Positive);
		// A path listed as undeletable survives a confirmed delete and its callback is not run, so
		// deleted stays at 1.
		browser.UndeletablePaths = new List<string> { t ["Docs/Made"] };
		browser.DeleteDialog (t ["Docs/Made"], true, new Java.Lang.Runnable (() => deleted++));
		Press (Shadows.LatestDialog!, DialogButtonType.Positive);

		Assert.True (Directory.Exists (t ["Docs/Made"]) && File.Exists (t ["Docs/b.txt"]) && !Directory.Exists (t ["Old"]));
		// Each callback receives the full path of the result: the new folder, then the renamed
		// file.
		Assert.Equal (new [] { t ["Docs/Made"], t ["Docs/b.txt"] }, results);
		Assert.Equal (1, deleted);
		Assert.Equal (new [] { "Docs", " Made", " b.txt" }, Screen.Rows (browser.RecyclerView));

		browser.ShowIndefiniteProgressDialog ("Working");
		Assert.True (Shadows.LatestProgressDialog!.IsShowing);
		Assert.Equal ("Working", Shadows.TitleOf (Shadows.LatestProgressDialog!));
		browser.HideProgressDialog ();
		Assert.False (Shadows.LatestProgressDialog!.IsShowing);
		// HideKeyboard and ShowKeyboard switch the state Shadows reports.
		browser.HideKeyboard (browser);
		Assert.False (Shadows.IsKeyboardShown);
		browser.ShowKeyboard (browser);
		Assert.True (Shadows.IsKeyboardShown);
	}

	[Fact]
	public void MenusOfferWhatTheSettingsAllowAndPerformIt ()
	{
		using var t = new TempTree ("Docs/a.txt", "lock.txt", "b.txt");
		var browser = Browser (t, goToDir: t ["Docs"]);
		// lock.txt is undeletable, so its menu below lacks Delete.
		browser.UndeletablePaths = new List<string> { t ["lock.txt"] };
		Screen.Row (browser.RecyclerView, "b.txt").PerformLongClick ();
		// With clipboard and menu on, a file's long click offers Copy and Cut besides Open, Rename
		// and Delete.
		Assert.Equal (new [] { "Open", "Rename", "Delete", "Copy", "Cut" }, Titles (Shadows.LatestPopupMenu!));
		Tap (Shadows.LatestPopupMenu!, "Delete");
		Press (Shadows.LatestDialog!, DialogButtonType.Positive);
		Assert.False (File.Exists (t ["b.txt"]));

		Screen.Row (browser.RecyclerView, "lock.txt").PerformLongClick ();
		Assert.Equal (new [] { "Open", "Rename", "Copy", "Cut" }, Titles (Shadows.LatestPopupMenu!));
		Tap (Shadows.LatestPopupMenu!, "Copy");
		// Copy put lock.txt on the internal clipboard, so the folder menu adds Paste, and pasting
		// into Docs copies it there.
		Screen.Row (browser.RecyclerView, "Docs").PerformLongClick ();
		Assert.Equal (new [] { "New file", "New folder", "Rename", "Delete", "Copy", "Cut", "Paste" }, Titles (Shadows.LatestPopupMenu!));
		Tap (Shadows.LatestPopupMenu!, "Paste");
		Assert.True (File.Exists (t ["Docs/lock.txt"]));

		// Without clipboard the menu has no Copy or Cut, and Delete is back because this new
		// browser has no undeletable paths.
		Screen.Row (Browser (t, clipboard: false).RecyclerView, "lock.txt").PerformLongClick ();
		Assert.Equal (new [] { "Open", "Rename", "Delete" }, Titles (Shadows.LatestPopupMenu!));
		var noMenu = Browser (t, menu: false);
		var shown = Shadows.LatestPopupMenu;
		// With menu off a long click opens no popup, so the latest menu is still the earlier one.
		Screen.Row (noMenu.RecyclerView, "lock.txt").PerformLongClick ();
		Assert.Same (shown, Shadows.LatestPopupMenu);
	}

	[Fact]
	public void ItemsACallerAddsReachTheAdditionalAndCustomListeners ()
	{
		using var t = new TempTree ("Docs/", "a.txt");
		var browser = Browser (t);
		var calls = new List<string> ();
		// Handled is true only for id 100, so Share stops here while Print goes on to the custom
		// file listener, which reports id 101, the node and a FileViewHolder.
		browser.AdditionalFileMenuClick += (s, e) => { calls.Add ("additional " + e.P1!.GetName ()); e.Handled = e.P0!.ItemId == 100; };
		var custom = new MenuClickListener ();
		custom.Click += (s, e) => calls.Add ($"custom {e.Item!.ItemId} {e.Node!.GetName ()} {e.Holder is FileViewHolder}");
		browser.OnCustomFileMenu = custom;
		var folderCustom = new MenuClickListener ();
		folderCustom.Click += (s, e) => calls.Add ("folder custom " + e.Node!.GetName ());
		browser.OnCustomFolderMenu = folderCustom;

		var holder = (FileViewHolder) Holder (browser, "a.txt");
		// Items added to the menu after CreateFileMenu still reach the additional and custom
		// listeners.
		var menu = browser.CreateFileMenu (holder, browser.GetNode (t ["a.txt"])!);
		menu.Menu.Add (0, 100, 0, "Share");
		menu.Menu.Add (0, 101, 0, "Print");
		Tap (menu, "Share");
		Tap (menu, "Print");
		var folderMenu = browser.CreateDirectoryMenu ((FolderViewHolder) Holder (browser, "Docs"), browser.GetNode (t ["Docs"])!);
		folderMenu.Menu.Add (0, 102, 0, "Zip");
		// Zip reaches the folder's custom listener.
		Tap (folderMenu, "Zip");
		Assert.Equal (new [] { "additional a.txt", "additional a.txt", "custom 101 a.txt True", "folder custom Docs" }, calls);
	}

	/// <summary>
	/// Adds one listener to both binders, taps the row and removes the listener again so later taps
	/// go unrecorded. A folder row is tapped twice so the folder is closed again afterwards, and
	/// the holder kept is from the last tap.
	/// </summary>
	static Java.Lang.Object Holder (FileBrowserView browser, string row)
	{
		Java.Lang.Object? holder = null;
		var listener = new ClickListener ();
		listener.Click += (s, e) => holder = e.Holder;
		browser.AdapterWrapper.FileBinder!.AddClickListener (listener);
		browser.AdapterWrapper.FolderBinder!.AddClickListener (listener);
		Screen.Row (browser.RecyclerView, row).PerformClick ();
		if (row == "Docs")
			Screen.Row (browser.RecyclerView, row).PerformClick ();
		browser.AdapterWrapper.FileBinder!.RemoveClickListener (listener);
		browser.AdapterWrapper.FolderBinder!.RemoveClickListener (listener);
		return holder!;
	}

	[Fact]
	public void RowEventsReachTheBindersListeners ()
	{
		using var t = new TempTree ("Docs/", "a.txt");
		var browser = Browser (t);
		var calls = new List<string> ();
		var click = new ClickListener ();
		click.Click += (s, e) => calls.Add ("click " + e.Node!.GetName ());
		var longClick = new LongClickListener ();
		longClick.LongClick += (s, e) => calls.Add ("long " + e.Node!.GetName ());
		var menuClick = new ClickListener ();
		menuClick.Click += (s, e) => calls.Add ("menu " + e.Node!.GetName ());
		var files = browser.AdapterWrapper.FileBinder!;
		var folders = browser.AdapterWrapper.FolderBinder!;
		files.AddClickListener (click);
		folders.AddClickListener (click);
		files.AddLongClickListener (longClick);
		// Files get click and long-click listeners, folders click and menu-click listeners.
		folders.AddMenuClickListener (menuClick);

		Screen.Row (browser.RecyclerView, "a.txt").PerformClick ();
		Screen.Row (browser.RecyclerView, "a.txt").PerformLongClick ();
		// The long click on Docs opens its menu; only choosing New folder fires the menu-click
		// listener, and the dialog it opens is cancelled.
		Screen.Row (browser.RecyclerView, "Docs").PerformLongClick ();
		Tap (Shadows.LatestPopupMenu!, "New folder");
		Press (Shadows.LatestDialog!, DialogButtonType.Negative);
		files.RemoveClickListener (click);
		// With its click listener removed, this tap on a.txt records nothing.
		Screen.Row (browser.RecyclerView, "a.txt").PerformClick ();
		Assert.Equal (new [] { "click a.txt", "long a.txt", "menu Docs" }, calls);

		// Item rows of a caller's own tree.
		var items = new ItemNodeBinder ();
		// The item binder raises its own Click and LongClick events and menu-click listeners, each
		// with an ItemViewHolder.
		var root = new TreeNode (new Item ("root", items.LayoutId));
		root.AddChild (new TreeNode (new Item ("leaf", items.LayoutId)));
		var adapter = new TreeViewAdapter (new List<TreeNode> { root }, new List<TreeViewBinder> { items });
		var rows = new AndroidX.RecyclerView.Widget.RecyclerView (Application.Context);
		rows.SetAdapter (adapter);
		var itemCalls = new List<string> ();
		items.Click += (s, e) => itemCalls.Add ("click " + ((Item) e.Node!.Content).Name + " " + (e.Holder is ItemViewHolder));
		items.LongClick += (s, e) => itemCalls.Add ("long " + ((Item) e.Node!.Content).Name);
		var itemMenu = new ClickListener ();
		itemMenu.Click += (s, e) => itemCalls.Add ("menu " + ((Item) e.Node!.Content).Name + " " + (e.Holder is ItemViewHolder));
		items.AddMenuClickListener (itemMenu);
		// Clicking root opens it, so leaf becomes row 1 for the next steps.
		rows.GetChildAt (0)!.PerformClick ();
		rows.GetChildAt (1)!.PerformLongClick ();
		((ViewGroup) rows.GetChildAt (1)!).GetChildAt (2)!.PerformClick ();
		// Removing the menu listener keeps the later tap on root's menu button, child 2 of the
		// row, out of the list.
		items.RemoveMenuClickListener (itemMenu);
		((ViewGroup) rows.GetChildAt (0)!).GetChildAt (2)!.PerformClick ();
		Assert.Equal (new [] { "click root True", "long leaf", "menu leaf True" }, itemCalls);
	}

	[Fact]
	public void OnFolderClickOpensAndClosesTheFolder ()
	{
		using var t = new TempTree ("Docs/a.txt");
		var browser = Browser (t);
		var holder = (FolderViewHolder) Holder (browser, "Docs");
		var docs = browser.GetNode (t ["Docs"])!;
		// The first call opens Docs and the second closes it again.
		browser.OnFolderClick (holder, docs);
		Assert.Equal (new [] { "Docs", " a.txt" }, Screen.Rows (browser.RecyclerView));
		browser.OnFolderClick (holder, docs);
		Assert.Equal (new [] { "Docs" }, Screen.Rows (browser.RecyclerView));
	}

	[Fact]
	public void FilterShowsTheMatchingRowsIgnoringCase ()
	{
		using var t = new TempTree ("Docs/Report.txt", "Docs/notes.md", "report.pdf", "x.png");
		var browser = Browser (t, goToDir: t ["Docs"]);
		// Matching ignores case; Report.txt keeps its depth indent although Docs, which does not
		// match, is hidden.
		browser.Filter ("REPORT");
		Assert.Equal (new [] { " Report.txt", "report.pdf" }, Screen.Rows (browser.RecyclerView));
		Assert.Equal (2, browser.FilteredNodes.Count);
		// The Java string overload filters the same way.
		browser.Filter (new Java.Lang.String ("png"));
		Assert.Equal (new [] { "x.png" }, Screen.Rows (browser.RecyclerView));
		// An empty filter brings back all five rows and clears FilteredNodes.
		browser.Filter ("");
		Assert.Equal (5, browser.RecyclerView.ChildCount);
		Assert.Empty (browser.FilteredNodes);

		// The adapter's own Filter shows matches the same way, without going through the browser.
		browser.AdapterWrapper.Adapter!.Filter.InvokeFilter ("notes");
		Assert.Equal (new [] { " notes.md" }, Screen.Rows (browser.RecyclerView));
	}

	[Fact]
	public void TextsAppearOnTheViewsMenusAndDialogs ()
	{
		using var t = new TempTree ("Docs/", "a.txt");
		var browser = Browser (t);
		browser.PasteText = "Einfügen";
		browser.RenameText = "Umbenennen";
		browser.OpenText = "Öffnen";
		browser.NewFolderText = "Neuer Ordner";
		browser.NameText = "Name:";
		// UpdateUIStrings pushes the new texts to views already built; the paste label is child 1
		// of the browser's first child.
		browser.UpdateUIStrings ();
		Assert.Equal ("Einfügen", ((TextView) ((ViewGroup) browser.GetChildAt (0)!).GetChildAt (1)!).Text);
		Screen.Row (browser.RecyclerView, "a.txt").PerformLongClick ();
		// Menus and dialogs created afterwards use the new texts too.
		Assert.Equal (new [] { "Öffnen", "Umbenennen" }, Titles (Shadows.LatestPopupMenu!).Take (2));
		browser.NewFolderDialog (t.Root);
		Assert.Equal ("Neuer Ordner", Shadows.TitleOf (Shadows.LatestDialog!));
		Assert.Equal ("Name:", ((TextView) DialogView ().GetChildAt (0)!).Text);
		browser.RenameDialog (t ["a.txt"], false);
		Assert.Equal ("Name:", ((TextView) DialogView ().GetChildAt (0)!).Text);
	}

	[Fact]
	public void PastingOntoAnExistingEntryReplacesItOnlyWhenAnsweredYes ()
	{
		using var t = new TempTree ("Docs/a.txt", "Docs/Sub/new.txt", "Dest/a.txt", "Dest/Sub/old.txt");
		var browser = Browser (t, goToDir: t ["Dest"]);
		var events = new List<int> ();
		browser.FileSystemChange += (s, e) => events.Add (e.P2);
		browser.OverwriteFileText = "Ersetzen?";
		browser.YesText = "Ja";
		// Only a file is put on the clipboard here; the second argument is left null.
		browser.SetInternalClipboard (t ["Docs/a.txt"], null);

		// Pasting onto an existing name asks first, titled by OverwriteFileText with the target
		// path as message; No keeps the target, whose text is still its own path.
		browser.PasteFromClipboard ();
		Assert.Equal ("Ersetzen?", Shadows.TitleOf (Shadows.LatestDialog!));
		Assert.Equal (t ["Dest/a.txt"], Shadows.MessageOf (Shadows.LatestDialog!));
		Press (Shadows.LatestDialog!, DialogButtonType.Negative);
		Assert.Equal ("Dest/a.txt", File.ReadAllText (t ["Dest/a.txt"]));

		browser.PasteFromClipboard ();
		Assert.Equal ("Ja", Shadows.LatestDialog!.GetButton ((int) DialogButtonType.Positive)!.Text);
		Press (Shadows.LatestDialog!, DialogButtonType.Positive);
		// Pasting folder Sub onto Dest/Sub replaces it, so old.txt is gone rather than merged.
		browser.SetInternalClipboard (t ["Docs/Sub"], null);
		browser.PasteFromClipboard ();
		Press (Shadows.LatestDialog!, DialogButtonType.Positive);
		Assert.Equal ("Docs/a.txt", File.ReadAllText (t ["Dest/a.txt"]));
		Assert.True (File.Exists (t ["Dest/Sub/new.txt"]) && !File.Exists (t ["Dest/Sub/old.txt"]));
		// Folders come before files under Dest, which stays open; Docs stays closed.
		Assert.Equal (new [] { "Dest", " Sub", " a.txt", "Docs" }, Screen.Rows (browser.RecyclerView));
		// One event per confirmed paste, with P2 carrying its kind; the refused paste raises none.
		Assert.Equal (new [] { FileSystemChange.CopyFile, FileSystemChange.CopyFodler }, events);
	}

	[Fact]
	public void ToastsShowTheMessage ()
	{
		// Each ToastCompat form, with or without a duration, shows its text as the latest toast.
		ToastCompat.MakeText (Application.Context, "Copied", 0).Show ();
		Assert.Equal ("Copied", Shadows.TextOfLatestToast);
		ToastCompat.Show (Application.Context, "Moved");
		Assert.Equal ("Moved", Shadows.TextOfLatestToast);
		ToastCompat.Show (Application.Context, "Deleted", 1);
		Assert.Equal ("Deleted", Shadows.TextOfLatestToast);
	}
}
