using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Fenlenor;
using Com.Fenlenor.General;
using Velsanor.Com.Recyclertreeview_lib;
using Xunit;

namespace Tests;

/// <summary>A caller's own content, named by its ToString.</summary>
class Fruit : Item
{
	public Fruit (string name, int layoutId) : base (name, layoutId) { }
	public override string ToString () => Name;
}

/// <summary>A caller's own binder: its rows are plain text views.</summary>
class FruitBinder : TreeViewBinder
{
	/// <summary>
	/// Only nodes built with layout id 7, as in the content test, are rendered by this binder.
	/// </summary>
	public override int LayoutId => 7;

	/// <summary>
	/// The inflated row itself is the holder's item view; BindView casts it to TextView, so rows
	/// for id 7 must be plain text views.
	/// </summary>
	public override Java.Lang.Object? ProvideViewHolder (View? itemView) => new FruitHolder (itemView!);

	/// <summary>
	/// Prefixes the adapter position, so the first row reads "0. Apple".
	/// </summary>
	public override void BindView (Java.Lang.Object? holder, int position, TreeNode? node)
		=> ((TextView) ((FruitHolder) holder!).ItemView).Text = position + ". " + ((Fruit) node!.Content).Name;

	class FruitHolder : RecyclerView.ViewHolder
	{
		public FruitHolder (View itemView) : base (itemView) { }
	}
}

public class TreeAdapterTests
{
	/// <summary>
	/// One binder serves every fixture node, since Node gives each Item this binder's layout id.
	/// </summary>
	readonly ItemNodeBinder binder = new ();
	readonly TreeNode music, docs, notes, drafts, other;
	readonly TreeViewAdapter adapter;
	readonly RecyclerView rows = new (Application.Context);

	public TreeAdapterTests ()
	{
		music = Node ("music");
		docs = Node ("docs");
		notes = Node ("notes");
		drafts = Node ("drafts");
		other = Node ("other");
		docs.AddChild (notes).AddChild (Node ("todo"));
		notes.AddChild (drafts);
		music.AddChild (Node ("song"));
		// Nothing starts expanded, so only the two roots are displayed until a row is opened.
		adapter = new TreeViewAdapter (new List<TreeNode> { docs, music }, new List<TreeViewBinder> { binder });
		rows.SetAdapter (adapter);
	}

	TreeNode Node (string name) => new TreeNode (new Item (name, binder.LayoutId));

	/// <summary>
	/// Reads the adapter's display list rather than the screen, with one space per Height level;
	/// roots sit at height 0.
	/// </summary>
	string [] Shown () => adapter.DisplayNodes.Cast<TreeNode> ().Select (n => new string (' ', n.Height) + ((Item) n.Content).Name).ToArray ();

	[Fact]
	public void TappingARowTogglesItAndRaisesTheEvents ()
	{
		var events = new List<string> ();
		// Setting Handled to false lets the adapter go on and toggle the row; compare the handler
		// in AHandledClickKeepsTheRowAsItIs.
		adapter.Click += (s, e) => { events.Add ("click " + ((Item) e.P0.Content).Name); e.Handled = false; };
		// P0 prints True when the row opens and False when it closes.
		adapter.Toggle += (s, e) => events.Add ("toggle " + e.P0);
		adapter.LongClick += (s, e) => events.Add ("long " + ((Item) e.P0.Content).Name);

		rows.GetChildAt (0)!.PerformClick ();
		Assert.Equal (new [] { "docs", " notes", " todo", "music" }, Shown ());
		Assert.Equal (4, rows.ChildCount);
		// Row 1 is notes after docs opened; the long click only raises LongClick and neither
		// toggles nor adds a click entry.
		rows.GetChildAt (1)!.PerformLongClick ();
		rows.GetChildAt (0)!.PerformClick ();
		Assert.Equal (new [] { "docs", "music" }, Shown ());
		Assert.Equal (new [] { "click docs", "toggle True", "long notes", "click docs", "toggle False" }, events);
	}

	[Fact]
	public void ACallersContentAndBinderShowTheirOwnText ()
	{
		var names = new [] { "Apple", "Pear", "Apricot", "Grape" };
		var items = new TreeViewAdapter (names.Select (n => new TreeNode (new Fruit (n, binder.LayoutId))).ToList (), new List<TreeViewBinder> { binder });
		var shown = new RecyclerView (Application.Context);
		shown.SetAdapter (items);
		Assert.Equal (names, Screen.Rows (shown));
		// Grape stays under the filter "ap" because its name contains those letters; Pear is
		// dropped.
		items.Filter.InvokeFilter ("ap");
		Assert.Equal (new [] { "Apple", "Apricot", "Grape" }, Screen.Rows (shown));

		var own = new RecyclerView (Application.Context);
		own.SetAdapter (new TreeViewAdapter (names.Select (n => new TreeNode (new Fruit (n, 7))).ToList (), new List<TreeViewBinder> { new FruitBinder () }));
		Assert.Equal (new [] { "0. Apple", "1. Pear", "2. Apricot", "3. Grape" }, Enumerable.Range (0, own.ChildCount).Select (i => ((TextView) own.GetChildAt (i)!).Text));
	}

	[Fact]
	public void AHandledClickKeepsTheRowAsItIs ()
	{
		// This handler never sets Handled, so the adapter does not toggle docs and the item count
		// stays at the two roots.
		adapter.Click += (s, e) => { };
		rows.GetChildAt (0)!.PerformClick ();
		Assert.Equal (2, adapter.ItemCount);
	}

	[Fact]
	public void ExpandCollapseAndRefreshActOnTheRows ()
	{
		adapter.ExpandNode (docs);
		adapter.ExpandNode (notes);
		adapter.ExpandNode (music);
		Assert.Equal (new [] { "docs", " notes", "  drafts", " todo", "music", " song" }, Shown ());

		// Closes the siblings of docs, here music, and leaves docs itself open.
		adapter.CollapseBrotherNode (docs);
		Assert.Equal (new [] { "docs", " notes", "  drafts", " todo", "music" }, Shown ());
		// By default collapsing a parent keeps its children's state, so reopening docs shows
		// drafts under notes again.
		adapter.CollapseNode (docs);
		adapter.ExpandNode (docs);
		Assert.Equal (new [] { "docs", " notes", "  drafts", " todo", "music" }, Shown ());
		// With this switched on, collapsing docs also closes notes, so drafts stays hidden after
		// reopening.
		adapter.IfCollapseChildWhileCollapseParent (true);
		adapter.CollapseNode (docs);
		adapter.ExpandNode (docs);
		Assert.Equal (new [] { "docs", " notes", " todo", "music" }, Shown ());
		adapter.CollapseAll ();
		Assert.Equal (new [] { "docs", "music" }, Shown ());

		// Refresh with a list replaces the roots; docs comes back closed after CollapseAll.
		adapter.Refresh (new List<TreeNode> { other, docs });
		Assert.Equal (new [] { "other", "docs" }, Shown ());
		adapter.SetPadding (10);
		docs.Expand ();
		adapter.Refresh ();
		// Row 2 is notes, one level deep, so its left padding is one step of 10.
		Assert.Equal (10, rows.GetChildAt (2)!.PaddingLeft);
	}

	[Fact]
	public void AdapterWrapperHoldsTheBrowsersBinders ()
	{
		using var t = new TempTree ("Docs/a.txt", "b.txt");
		var browser = new FileBrowserView (Application.Context, false, false, true, true, 0, t.Root, null);
		// The second wrapper gets the browser's own folder and file binders and two nodes built by
		// name.
		var wrapper = new FileTreeAdapterWrapper (new List<TreeNode> { browser.NewFolderNode ("X"), browser.NewFileNode ("y.txt") },
			browser.AdapterWrapper.FolderBinder, browser.AdapterWrapper.FileBinder);
		var own = new RecyclerView (Application.Context);
		own.SetAdapter (wrapper.Adapter);

		Assert.Equal (new [] { "X", "y.txt" }, Screen.Rows (own));
		// The browser's adapter still lists its two top-level entries, Docs and b.txt, after the
		// binders are shared.
		Assert.Equal (2, browser.AdapterWrapper.Adapter!.ItemCount);
		Assert.Same (browser.AdapterWrapper.FileBinder, wrapper.FileBinder);
	}
}
