// Replacement for the bound file-browser Java library (not served by any registry here): the
// file-browser view, with Java's names, written from the binding's callers. Its rows are the
// root folder's entries in a TreeViewAdapter; it lists and changes files through its own
// overridable methods, so a managed subclass (FileBrowserViewNoApacheIO) is what runs them.
using System;
using System.IO;
using System.Linq;
using android.content;
using android.util;
using android.view;
using android.widget;
using androidx.recyclerview.widget;
using java.lang;
using java.util;
using tellh.com.recyclertreeview_lib;
using ArrayList = java.util.ArrayList;
using List = java.util.List;
using String = System.String;

namespace com.fenlenor
{
	public partial class FileBrowserView : LinearLayout
	{
		protected bool enableMenu;
		protected int fileBrowserMode;
		public int fileDialogEditTextsInputType = 1;
		public List filteredNodes = new ArrayList ();
		protected string? goToDir;
		protected int lastSelectedCount;
		public ArrayList newFileTextAndExtensionsCollection = new ArrayList ();
		public MenuClickListener? onCustomFileMenu;
		public MenuClickListener? onCustomFolderMenu;
		protected string root = "";
		protected ArrayList rootNodes = new ArrayList ();
		protected ArrayList selectedFiles = new ArrayList ();
		protected bool showFoldersOnly;
		protected bool showHidden;
		public List undeletablePaths = new ArrayList ();
		public List whiteListedExtensions = new ArrayList ();
		public List whiteListedPaths = new ArrayList ();
		public List whitelistedPaths = new ArrayList ();

		public string openText = "Open", saveText = "Save", renameText = "Rename", pasteText = "Paste", newFileText = "New file",
			newFolderText = "New folder", nameText = "Name", filenameText = "File name", overwriteFileText = "Overwrite file?",
			selectAllFilesInDirText = "Select all files", yesText = "Yes";
		internal string deleteText = "Delete", copyText = "Copy", cutText = "Cut", cancelText = "Cancel";

		bool enableClipboard;
		bool selectionMode;
		string? lastSelectedPath;
		FileTreeAdapterWrapper? adapterWrapper;
		RecyclerView recyclerView = null!;
		TextView currentPathView = null!;
		LinearLayout clipboardBar = null!;
		TextView clipboardText = null!;
		Button pasteButton = null!;
		readonly List fileSystemChangeListeners = new ArrayList ();
		readonly List exitListeners = new ArrayList ();
		readonly List clipboardVisibilityListeners = new ArrayList ();
		int changesRaised;

		public FileBrowserView (Context context) : this (context, (AttributeSet?) null) { }
		public FileBrowserView (Context context, AttributeSet? attrs) : this (context, attrs, 0) { }

		public FileBrowserView (Context context, AttributeSet? attrs, int defStyleAttr) : base (context, attrs, defStyleAttr)
		{
			setup (false, false, true, true, 0, android.os.Environment.getExternalStorageDirectory ().getPath (), null);
		}

		public FileBrowserView (Context context, bool showFoldersOnly, bool showHidden, bool enableClipboard, bool enableMenu, int fileBrowserMode, string root, string? goToDir) : base (context)
		{
			setup (showFoldersOnly, showHidden, enableClipboard, enableMenu, fileBrowserMode, root, goToDir);
		}

		void setup (bool showFoldersOnly, bool showHidden, bool enableClipboard, bool enableMenu, int fileBrowserMode, string root, string? goToDir)
		{
			setOrientation (VERTICAL);
			this.showHidden = showHidden;
			setFields (showFoldersOnly, enableClipboard, enableMenu, fileBrowserMode, root, goToDir);
			init ();
		}

		void setFields (bool showFoldersOnly, bool enableClipboard, bool enableMenu, int fileBrowserMode, string root, string? goToDir)
		{
			this.showFoldersOnly = showFoldersOnly;
			this.enableClipboard = enableClipboard;
			this.enableMenu = enableMenu;
			this.fileBrowserMode = fileBrowserMode;
			this.root = root.Length > 1 ? root.TrimEnd ('/') : root;
			this.goToDir = goToDir;
		}

		public virtual void setSettings (bool showFoldersOnly, bool enableClipboard, bool enableMenu, int fileBrowserMode, string root)
			=> setSettings (showFoldersOnly, enableClipboard, enableMenu, fileBrowserMode, root, null);

		public virtual void setSettings (bool showFoldersOnly, bool enableClipboard, bool enableMenu, int fileBrowserMode, string root, string? goToDir)
		{
			setFields (showFoldersOnly, enableClipboard, enableMenu, fileBrowserMode, root, goToDir);
			init ();
		}

		/// <summary>Builds the views (clipboard bar, current path, rows) and shows the root folder.</summary>
		protected virtual void init ()
		{
			removeAllViews ();
			clipboardBar = new LinearLayout (getContext ());
			clipboardText = new TextView (getContext ());
			pasteButton = new Button (getContext ());
			pasteButton.setText (pasteText);
			pasteButton.setOnClickListener (new Listener (pasteFromClipboard));
			clipboardBar.addView (clipboardText);
			clipboardBar.addView (pasteButton);
			clipboardBar.setVisibility (GONE);
			currentPathView = new TextView (getContext ());
			recyclerView = new RecyclerView (getContext ());
			addView (clipboardBar);
			addView (currentPathView);
			addView (recyclerView);

			rootNodes = new ArrayList ();
			addEntriesToNode (null, root);
			adapterWrapper = new FileTreeAdapterWrapper (rootNodes, new FolderNodeBinder (this), new FileNodeBinder (this));
			adapterWrapper.adapter.setFileBrowser (this);
			recyclerView.setAdapter (adapterWrapper.adapter);
			showCurrentFolderPath (null);
			if (!string.IsNullOrEmpty (goToDir))
				initGoToPath (goToDir);
		}

		TreeViewAdapter adapter => adapterWrapper!.adapter;

		public virtual FileTreeAdapterWrapper getAdapterWrapper () => adapterWrapper!;
		public virtual RecyclerView getRecyclerView () => recyclerView;

		public virtual string getCurrentFolder ()
			=> adapter.currentFolderNode == null ? root : NodeUtils.getPath (adapter.currentFolderNode);

		protected virtual void showCurrentFolderPath (TreeNode? currentFolderNode)
			=> currentPathView.setText (currentFolderNode == null ? root : NodeUtils.getPath (currentFolderNode));

		// Listing.
		static string [] sorted (System.Collections.Generic.IEnumerable<string> paths)
			=> paths.Select (p => Path.GetFileName (p)).OrderBy (x => x).ToArray ();

		public virtual string [] getFoldersOnly (string path) => sorted (Directory.EnumerateDirectories (path));
		public virtual string [] getFilesOnly (string path) => sorted (Directory.EnumerateFiles (path));
		public virtual string [] getFiles (string path) => sorted (Directory.EnumerateFileSystemEntries (path));

		public virtual void getAllFilesInDirectory (string directoryName, ArrayList outFiles)
		{
			outFiles.clear ();
			foreach (var f in Directory.EnumerateFiles (directoryName, "*", SearchOption.AllDirectories))
				outFiles.add (f);
		}

		string child (string folder, string name) => folder.TrimEnd ('/') + "/" + name;
		bool hidden (string name) => !showHidden && name.StartsWith (".");

		/// <summary>Adds the folder's entries under node (the top rows when node is null): its folders, then its files, each by name.</summary>
		public virtual void addEntriesToNode (TreeNode? node, string path)
		{
			foreach (var name in getFoldersOnly (path))
				if (!hidden (name) && pathIsWhitelisted (child (path, name)))
					attach (node, newFolderNode (name), path);
			if (showFoldersOnly)
				return;
			foreach (var name in getFilesOnly (path))
				if (!hidden (name) && pathIsWhitelisted (child (path, name)) && extensionsIsWhitelisted (Path.GetExtension (name).TrimStart ('.')))
					attach (node, newFileNode (name), path);
		}

		void attach (TreeNode? parent, TreeNode node, string folder)
		{
			if (parent != null) {
				parent.addChild (node);
			} else {
				((Entry) node.getContent ()).directory = folder;
				rootNodes.add (node);
			}
		}

		public virtual TreeNode newFileNode (string name) => new TreeNode (new FileViewHolder.File (name));
		public virtual TreeNode newFolderNode (string name) => new TreeNode (new FolderViewHolder.Dir (name));

		/// <summary>Adds a row for a new entry under root (the top rows when null), folders before files, by name.</summary>
		public void addNode (TreeNode? root, string childName, bool isFolder)
		{
			var siblings = root?.getChildList () ?? rootNodes;
			var node = isFolder ? newFolderNode (childName) : newFileNode (childName);
			var index = 0;
			while (index < siblings.size () && before ((TreeNode) siblings.get (index)!, childName, isFolder))
				index++;
			if (root == null)
				((Entry) node.getContent ()).directory = this.root;
			else
				node.setParent (root);
			siblings.add (index, node);
			adapter.refresh ();
		}

		static bool before (TreeNode n, string name, bool isFolder)
			=> NodeUtils.isFolder (n) != isFolder ? NodeUtils.isFolder (n) : string.Compare (NodeUtils.getNodeName (n), name) < 0;

		public void removeNode (TreeNode node)
		{
			if (node.getParent () != null)
				node.getParent ()!.removeChild (node);
			else
				rootNodes.remove (node);
			adapter.refresh ();
		}

		public virtual void removeChildren (TreeNode node)
		{
			node.getChildList ().clear ();
			adapter.refresh ();
		}

		public void renameNode (TreeNode node, string displayName)
		{
			((Entry) node.getContent ()).displayName = displayName;
			adapter.refresh ();
		}

		public void renameNode (TreeNode node, string name, string displayName)
		{
			((Entry) node.getContent ()).name = name;
			renameNode (node, displayName);
		}

		/// <summary>The row of a path, among the folders loaded so far; null when there is none.</summary>
		public virtual TreeNode? getNode (string path)
		{
			path = path.Length > 1 ? path.TrimEnd ('/') : path;
			return find (rootNodes, path);
		}

		static TreeNode? find (List nodes, string path)
		{
			foreach (TreeNode n in nodes) {
				var p = NodeUtils.getPath (n);
				if (p == path)
					return n;
				if (path.StartsWith (p + "/") && find (n.getChildList (), path) is TreeNode found)
					return found;
			}
			return null;
		}

		// Opening and closing folders.
		public virtual void onFolderClick (FolderViewHolder holder, TreeNode node)
		{
			if (node.isExpand ()) {
				adapter.currentFolderNode = node.getParent ();
				adapter.collapseNode (node);
			} else {
				open (node);
				adapter.currentFolderNode = node;
				adapter.refresh ();
			}
			showCurrentFolderPath (adapter.currentFolderNode);
		}

		void open (TreeNode node)
		{
			node.getChildList ().clear ();
			addEntriesToNode (node, NodeUtils.getPath (node));
			node.expand ();
		}

		/// <summary>A tap on a file row: the file is the last selected path; in selection mode the tap selects it, a second unselects it.</summary>
		internal void onFileClick (FileViewHolder holder, TreeNode node)
		{
			var path = NodeUtils.getPath (node);
			if (selectionMode && selectedFiles.contains (path))
				unselect (path);
			else if (selectionMode)
				selectPath (path);
			else
				lastSelectedPath = path;
			adapter.notifyDataSetChanged ();
		}

		public virtual void expandNode (TreeNode node) => adapter.expandNode (node);
		protected virtual void collapseNode (TreeNode node) => adapter.collapseNode (node);
		protected virtual void collapseBrotherNode (TreeNode node) => adapter.collapseBrotherNode (node);
		public virtual void notifyDataSetChanged () => adapter.refresh ();

		/// <summary>Opens every folder on the way from the root to the path; a path outside the root or missing on the way opens what exists of it.</summary>
		public virtual void goToPath (string goTodirPath)
		{
			if (goTodirPath == null || !(goTodirPath + "/").StartsWith (root.TrimEnd ('/') + "/"))
				return;
			var nodes = (List) rootNodes;
			TreeNode? current = null;
			foreach (var part in splitPathIntoParts (goTodirPath.Substring (root.Length))) {
				var next = nodes.Cast<TreeNode> ().FirstOrDefault (n => NodeUtils.isFolder (n) && NodeUtils.getNodeName (n) == part);
				if (next == null)
					break;
				if (!next.isExpand ())
					open (next);
				current = next;
				nodes = next.getChildList ();
			}
			adapter.currentFolderNode = current;
			adapter.refresh ();
			showCurrentFolderPath (current);
		}

		public virtual void initGoToPath (string goTodirPath)
		{
			goToDir = goTodirPath;
			goToPath (goTodirPath);
		}

		/// <summary>Opens the folder and every folder below it.</summary>
		public virtual void openAllFilesInDirRecursevely (string dir)
		{
			goToPath (dir);
			var node = getNode (dir);
			foreach (TreeNode n in node?.getChildList () ?? rootNodes)
				openAll (n);
			adapter.refresh ();
		}

		void openAll (TreeNode node)
		{
			if (!NodeUtils.isFolder (node))
				return;
			open (node);
			foreach (TreeNode n in node.getChildList ())
				openAll (n);
		}

		// Picking up changes on disk, keeping open folders open.
		public virtual void Refresh ()
		{
			var current = getCurrentFolder ();
			reload (null, root);
			adapter.currentFolderNode = getNode (current);
			adapter.refresh ();
			showCurrentFolderPath (adapter.currentFolderNode);
		}

		public virtual void refreshFolder (string path) => refreshFolder (path, false);

		/// <summary>Reads the folder again; with collapseNode it is closed afterwards, else open.</summary>
		public virtual void refreshFolder (string path, bool collapseNode)
		{
			var node = getNode (path);
			if (node == null) {
				Refresh ();
				return;
			}
			reload (node, path);
			node.expand ();
			if (collapseNode)
				node.collapse ();
			adapter.refresh ();
		}

		void reload (TreeNode? node, string path)
		{
			var list = node?.getChildList () ?? rootNodes;
			var opened = new System.Collections.Generic.HashSet<string> ();
			collectOpen (list, opened);
			list.clear ();
			addEntriesToNode (node, path);
			reopen (list, opened);
		}

		static void collectOpen (List nodes, System.Collections.Generic.HashSet<string> opened)
		{
			foreach (TreeNode n in nodes)
				if (n.isExpand ()) {
					opened.Add (NodeUtils.getPath (n));
					collectOpen (n.getChildList (), opened);
				}
		}

		void reopen (List nodes, System.Collections.Generic.HashSet<string> opened)
		{
			foreach (TreeNode n in nodes)
				if (opened.Contains (NodeUtils.getPath (n))) {
					open (n);
					reopen (n.getChildList (), opened);
				}
		}

		// Path helpers.
		public virtual string [] splitPathIntoParts (string path) => path.Split ('/', StringSplitOptions.RemoveEmptyEntries);
		public virtual string [] takeFirst (string [] arr, int n) => arr.Take (n).ToArray ();
		public virtual string last (string [] split) => split [split.Length - 1];
		public virtual bool anyEndsWith (Collection items, string search) => items.Any (i => ((string) i!).EndsWith (search));
		public virtual bool containsAny (object [] items, object search) => items.Any (i => Equals (i, search));
		public virtual bool containsAny (Collection items, object search) => items.Any (i => Equals (i, search));
		public virtual bool containsIgnoreCase (List items, string search) => items.Any (i => string.Equals ((string?) i, search, StringComparison.OrdinalIgnoreCase));
		public virtual string [] convertFromFilesArrayToName (java.io.File [] files) => files.Select (f => f.getName ()).ToArray ();
		public virtual string [] convertFromFilesArrayToName (string [] files) => files.Select (f => Path.GetFileName (f.TrimEnd ('/'))).ToArray ();

		/// <summary>With whitelisted paths set (in either list), only paths inside one of them, or on the way to one, show.</summary>
		public virtual bool pathIsWhitelisted (string absolutePath)
		{
			var paths = whiteListedPaths.Concat (whitelistedPaths).Cast<string> ().ToList ();
			return paths.Count == 0 || paths.Any (w => (absolutePath + "/").StartsWith (w.TrimEnd ('/') + "/") || (w + "/").StartsWith (absolutePath.TrimEnd ('/') + "/"));
		}

		/// <summary>With whitelisted extensions set, only files of those extensions (ignoring case) show.</summary>
		public virtual bool extensionsIsWhitelisted (string extension) => whiteListedExtensions.isEmpty () || containsIgnoreCase (whiteListedExtensions, extension);

		public virtual float dpToPixels (float sp) => sp * getContext ().getResources ().getDisplayMetrics ().density;
		public virtual float spToPixels (float sp) => sp * getContext ().getResources ().getDisplayMetrics ().scaledDensity;

		/// <summary>Shows only the rows whose name contains the text (ignoring case); an empty text shows all.</summary>
		public virtual void filter ([Android.Runtime.JniType ("Ljava/lang/CharSequence;")] string? text)
		{
			adapter.getFilter ().filter (text);
			filteredNodes = string.IsNullOrEmpty (text) ? new ArrayList () : new ArrayList (adapter.displayNodes);
		}
	}

	/// <summary>An action as a click listener or a Runnable.</summary>
	sealed class Listener : java.lang.Object, View.OnClickListener, Runnable
	{
		readonly Action action;

		public Listener (Action action) { this.action = action; }
		public void onClick (View v) => action ();
		public void run () => action ();
	}
}
