/*
 * Drives DualPaneFileBrowser through its on-screen controls and its public methods, using two
 * temporary trees as the left and right roots. The pane's first child holds the browsers and its
 * second child holds the control row, which Control reaches by index. RecordingDualPane logs its
 * copyOrMove and overwrite calls in order. That log shows which steps a move takes when the target
 * already exists.
 */
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Content;
using Android.Views;
using Com.Fenlenor;
using Robolectric;
using Xunit;

namespace Tests;

/// <summary>A caller's subclass that records the calls the Java side makes.</summary>
class RecordingDualPane : DualPaneFileBrowser
{
	public readonly List<string> Calls = new ();

	public RecordingDualPane (Context context, string left, string right) : base (context, left, right) { }

	public override bool CopyOrMove (string? fromFullPath, string? toFullPath, bool move, bool isFolder, bool overwriteExisting)
	{
		Calls.Add ($"copyOrMove {Path.GetFileName (fromFullPath)} move={move} overwrite={overwriteExisting}");
		// Calling base keeps the real copy or move, so the disk changes as it would without the
		// subclass.
		return base.CopyOrMove (fromFullPath, toFullPath, move, isFolder, overwriteExisting);
	}

	public override void CopyButtonClicked (FileBrowserView? fromFileBrowser, FileBrowserView? toFileBrowser, string? overwriteFromPath, string? overwriteToPath)
	{
		Calls.Add ("overwrite " + Path.GetFileName (overwriteToPath));
		base.CopyButtonClicked (fromFileBrowser, toFileBrowser, overwriteFromPath, overwriteToPath);
	}
}

public class DualPaneTests
{
	/// <summary>
	/// In these tests index 0 starts the copy, index 2 toggles move mode, and index 3 holds the
	/// selected-items label.
	/// </summary>
	static View Control (DualPaneFileBrowser pane, int index) => ((ViewGroup) pane.GetChildAt (1)!).GetChildAt (index)!;

	[Fact]
	public void CopiesTheSelectionIntoTheOtherSide ()
	{
		using var left = new TempTree ("a.txt", "Folder/inner.txt");
		using var right = new TempTree ("Target/");
		var pane = new DualPaneFileBrowser (Application.Context, left.Root, right.Root);
		var shown = ((ViewGroup) pane.GetChildAt (0)!).GetChildAt (0);
		Assert.Same (pane.LeftFileBrowser, Assert.IsAssignableFrom<FileBrowserView> (shown));
		// Opening Target on the right makes it the folder that receives the copies.
		Screen.Row (pane.RightFileBrowser!.RecyclerView, "Target").PerformClick ();
		Screen.Row (pane.LeftFileBrowser!.RecyclerView, "a.txt").PerformClick ();
		// The tap picks a.txt, and SelectPath adds Folder to the same selection.
		pane.LeftFileBrowser.SelectPath (left ["Folder"]);

		Control (pane, 0).PerformClick ();
		// Copying leaves the source in place and brings Folder's contents along with it.
		Assert.True (File.Exists (right ["Target/a.txt"]) && File.Exists (right ["Target/Folder/inner.txt"]) && File.Exists (left ["a.txt"]));
		Assert.Equal (new [] { "Target", " Folder", " a.txt" }, Screen.Rows (pane.RightFileBrowser.RecyclerView));
		Assert.Equal (pane.FileOperationsInProgressText, Shadows.TitleOf (Shadows.LatestProgressDialog!));
		// The progress dialog carries the in-progress title and is closed once the copy ends.
		Assert.False (Shadows.LatestProgressDialog!.IsShowing);
	}

	[Fact]
	public void MovesOnTheMoveChoiceAndOverwritesOnlyWhenAnsweredYes ()
	{
		using var left = new TempTree ("a.txt", "b.txt");
		using var right = new TempTree ("a.txt");
		File.WriteAllText (right ["a.txt"], "old");
		var pane = new RecordingDualPane (Application.Context, left.Root, right.Root);
		pane.LeftFileBrowser!.SelectPath (left ["a.txt"]);
		pane.LeftFileBrowser.SelectPath (left ["b.txt"]);
		// Turns move mode on before the copy button is pressed.
		Control (pane, 2).PerformClick ();

		Control (pane, 0).PerformClick ();
		// a.txt already exists on the right, so the pane asks first; b.txt has no clash and is
		// moved without asking.
		Assert.Equal (pane.OverwriteText, Shadows.TitleOf (Shadows.LatestDialog!));
		Shadows.LatestDialog!.GetButton ((int) DialogButtonType.Negative)!.PerformClick ();
		// Answering No keeps the old content of the right-hand a.txt.
		Assert.Equal ("old", File.ReadAllText (right ["a.txt"]));
		Assert.True (File.Exists (right ["b.txt"]) && !File.Exists (left ["b.txt"]));

		// a.txt is still on the left and still clashes, so a second click asks again.
		Control (pane, 0).PerformClick ();
		Shadows.LatestDialog!.GetButton ((int) DialogButtonType.Positive)!.PerformClick ();
		// The overwritten file now holds the text the left a.txt carried.
		Assert.Equal ("a.txt", File.ReadAllText (right ["a.txt"]));
		Assert.False (File.Exists (left ["a.txt"]));
		Assert.Equal (new [] { "a.txt", "b.txt" }, Screen.Rows (pane.RightFileBrowser!.RecyclerView));
		Assert.Empty (Screen.Rows (pane.LeftFileBrowser.RecyclerView));
		// The copy button itself never reaches the CopyButtonClicked override; only the Yes answer
		// calls it, with the clashing paths. b.txt is moved just once.
		Assert.Equal (new [] { "copyOrMove b.txt move=True overwrite=False", "overwrite a.txt", "copyOrMove a.txt move=True overwrite=True" }, pane.Calls);
	}

	[Fact]
	public void CopyOrMoveAndTheSides ()
	{
		using var left = new TempTree ("a.txt", "D/x.txt");
		using var right = new TempTree ("a.txt");
		using var other = new TempTree ("o.txt");
		var pane = new DualPaneFileBrowser (Application.Context, left.Root, right.Root);
		// CopyOrMove refuses to replace an existing file when overwriteExisting is false.
		Assert.False (pane.CopyOrMove (left ["a.txt"], right ["a.txt"], false, false, false));
		Assert.True (pane.CopyOrMove (left ["D"], right ["D"], false, true, false));
		Assert.True (pane.IsFolder (right ["D"]) && pane.IsFile (right ["D/x.txt"]) && !pane.IsFile (right ["D"]));

		pane.SetRightFileBrowser (other.Root);
		Assert.Equal (new [] { "o.txt" }, Screen.Rows (pane.RightFileBrowser!.RecyclerView));
		pane.SetLeftFileBrowser (right.Root);
		Assert.Equal (new [] { "D", "a.txt" }, Screen.Rows (pane.LeftFileBrowser!.RecyclerView));
		var made = pane.CreateFileBrowser (other.Root)!;
		var layout = (Android.Widget.LinearLayout) pane.GetChildAt (0)!;
		pane.SetFileBrowser (layout, made);
		Assert.Same (made, layout.GetChildAt (0));
		Assert.Equal (pane.SelectedText, ((Android.Widget.TextView) Control (pane, 3)).Text);
		pane.CopyMoveText = "Move";
		Control (pane, 2).PerformClick ();
		// In move mode the toggle shows the current label after a [x] marker.
		Assert.Equal ("[x] Move", ((Android.Widget.TextView) Control (pane, 2)).Text);
	}
}
