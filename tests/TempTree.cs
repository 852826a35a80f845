/*
 * Creates a fresh folder tree under the system temp path for one test and deletes it on dispose,
 * and reads the rows a RecyclerView currently shows back as indented text or finds one row by its
 * text.
 */
using System;
using System.IO;
using System.Linq;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;

namespace Tests;

/// <summary>A folder tree made for one test in the temp folder, removed afterwards.</summary>
sealed class TempTree : IDisposable
{
	/// <summary>
	/// Each entry is a path relative to the root; a trailing slash makes a folder, anything else a
	/// file whose text is the entry itself, so "Docs/a.txt" contains "Docs/a.txt" and copied files
	/// can be told apart by content.
	/// </summary>
	public TempTree (params string [] entries)
	{
		// Eight hex characters of a new GUID give each tree its own root folder.
		Root = Path.Combine (Path.GetTempPath (), "fbv-" + Guid.NewGuid ().ToString ("N") [..8]);
		Directory.CreateDirectory (Root);
		foreach (var e in entries) {
			var path = Path.Combine (Root, e.TrimEnd ('/'));
			if (e.EndsWith ("/"))
				Directory.CreateDirectory (path);
			else {
				// The file's parent folders are created first, because File.WriteAllText does not
				// create them.
				Directory.CreateDirectory (Path.GetDirectoryName (path)!);
				File.WriteAllText (path, e);
			}
		}
	}

	public string Root { get; }
	public string this [string relative] => Path.Combine (Root, relative);
	/// <summary>
	/// The delete is recursive, so everything the test created under the root goes too.
	/// </summary>
	public void Dispose () => Directory.Delete (Root, true);
}

/// <summary>
/// Rows expects each row to be a ViewGroup whose child 1 is its TextView, and turns every 30 pixels
/// of left padding into one space, so a row padded 30 reads " notes".
/// </summary>
static class Screen
{
	/// <summary>The rows on the stand-in screen: their text, indented by depth.</summary>
	public static string [] Rows (RecyclerView rows)
		=> Enumerable.Range (0, rows.ChildCount).Select (i => (ViewGroup) rows.GetChildAt (i)!)
			.Select (r => new string (' ', r.PaddingLeft / 30) + ((TextView) r.GetChildAt (1)!).Text).ToArray ();

	/// <summary>
	/// Matches the text exactly; First throws when no row shows it.
	/// </summary>
	public static View Row (RecyclerView rows, string text)
		=> Enumerable.Range (0, rows.ChildCount).Select (i => rows.GetChildAt (i)!)
			.First (r => ((TextView) ((ViewGroup) r).GetChildAt (1)!).Text == text);
}
