// The library's start: a FileBrowserView over the folder given on the command line, in the
// stand-in host. Prints the rows as shown (indented by depth), taps the first folder row, and
// prints the rows again.
using System;
using Android.Views;
using Android.Widget;
using Com.Fenlenor;

var root = args.Length > 0 ? System.IO.Path.GetFullPath (args [0]) : Environment.CurrentDirectory;
var context = Android.App.Application.Context;
var browser = new FileBrowserView (context, false, false, true, true, 0, root, null);

void PrintRows ()
{
	var rows = browser.RecyclerView;
	for (int i = 0; i < rows.ChildCount; i++) {
		var row = (ViewGroup) rows.GetChildAt (i)!;
		var name = ((TextView) row.GetChildAt (1)!).Text;
		Console.WriteLine (new string (' ', row.PaddingLeft / 10) + name);
	}
}

Console.WriteLine ($"Rows of {browser.CurrentFolder}:");
PrintRows ();
var adapter = browser.AdapterWrapper.Adapter!;
for (int i = 0; i < adapter.ItemCount; i++) {
	var node = (Velsanor.Com.Recyclertreeview_lib.TreeNode) adapter.DisplayNodes [i]!;
	if (NodeUtils.IsFolder (node)) {
		Console.WriteLine ($"Tap {NodeUtils.GetNodeName (node)}:");
		browser.RecyclerView.GetChildAt (i)!.PerformClick ();
		break;
	}
}
PrintRows ();
Console.WriteLine ($"Current folder: {browser.CurrentFolder}");
