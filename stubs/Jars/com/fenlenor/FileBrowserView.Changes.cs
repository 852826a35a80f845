// Replacement for the bound file-browser Java library (not served by any registry here): the
// file-browser view's file operations, change events, clipboard and selection.
using System.IO;
using System.Linq;
using java.lang;
using java.util;
using tellh.com.recyclertreeview_lib;
using ArrayList = java.util.ArrayList;
using List = java.util.List;

namespace com.fenlenor
{
	public partial class FileBrowserView
	{
		List clipboard = new ArrayList ();
		TreeNode? clipboardNode;
		bool cutMode;

		// Change events.
		public virtual void addFileSystemChangeListener (FileSystemChangeListener listener) => fileSystemChangeListeners.add (listener);
		public virtual void removeFileSystemChangeListener (FileSystemChangeListener listener) => fileSystemChangeListeners.remove (listener);

		public virtual void raiseFileSystemChangeEvent (string? oldPath, string? newPath, int eventType)
		{
			changesRaised++;
			foreach (FileSystemChangeListener l in fileSystemChangeListeners.ToArray ())
				l.onFileSystemChange (oldPath!, newPath!, eventType);
		}

		public virtual void addOnSelectedListener (ExitListener listener) => exitListeners.add (listener);
		public virtual void removeOnSelectedListener (ExitListener listener) => exitListeners.remove (listener);

		public virtual void exit (int result)
		{
			lastSelectedCount = selectedFiles.size ();
			foreach (ExitListener l in exitListeners.ToArray ())
				l.onExit (result);
		}

		// File operations: the disk changes, the rows follow, the event tells of it.
		static bool exists (string path) => File.Exists (path) || Directory.Exists (path);
		bool undeletable (string path) => undeletablePaths.contains (path.Length > 1 ? path.TrimEnd ('/') : path);

		public virtual bool createFile (string path)
		{
			if (exists (path))
				return false;
			File.Create (path).Dispose ();
			changed (null, path, FileSystemChange.NEW_FILE);
			return true;
		}

		public virtual bool createFolder (string path)
		{
			if (exists (path))
				return false;
			Directory.CreateDirectory (path);
			changed (null, path, FileSystemChange.NEW_FOLDER);
			return true;
		}

		public virtual void deleteFile (string path)
		{
			if (undeletable (path))
				return;
			File.Delete (path);
			changed (path, null, FileSystemChange.DELETE_FILE);
		}

		public virtual void deleteFolder (string path)
		{
			if (undeletable (path))
				return;
			Directory.Delete (path, true);
			changed (path, null, FileSystemChange.DELETE_FOLDER);
		}

		public virtual void moveFile (string path, string newPath)
		{
			File.Move (path, newPath);
			changed (path, newPath, FileSystemChange.MOVE_FILE);
		}

		public virtual void moveFolder (string path, string newPath)
		{
			Directory.Move (path, newPath);
			changed (path, newPath, FileSystemChange.MOVE_FOLDER);
		}

		public virtual void copyFile (string fromPath, string toPath)
		{
			File.Copy (fromPath, toPath, true);
			changed (fromPath, toPath, FileSystemChange.COPY_FILE);
		}

		public virtual void copyFolder (string fromPath, string toPath)
		{
			copyTree (fromPath, toPath);
			changed (fromPath, toPath, FileSystemChange.COPY_FODLER);
		}

		static void copyTree (string from, string to)
		{
			Directory.CreateDirectory (to);
			foreach (var f in Directory.EnumerateFiles (from))
				File.Copy (f, Path.Combine (to, Path.GetFileName (f)), true);
			foreach (var d in Directory.EnumerateDirectories (from))
				copyTree (d, Path.Combine (to, Path.GetFileName (d)));
		}

		void changed (string? oldPath, string? newPath, int code)
		{
			var isFolder = code % 2 == 1;
			if (oldPath != null && code / 2 != FileSystemChange.COPY_FILE / 2 && getNode (oldPath) is TreeNode gone)
				removeNode (gone);
			if (newPath != null)
				showEntry (newPath, isFolder);
			raiseFileSystemChangeEvent (oldPath, newPath, code);
		}

		/// <summary>A new entry gets its row when its folder is the root or an open folder.</summary>
		void showEntry (string path, bool isFolder)
		{
			var folder = Path.GetDirectoryName (path.TrimEnd ('/'))!;
			var name = Path.GetFileName (path.TrimEnd ('/'));
			if (hidden (name) || (!isFolder && showFoldersOnly) || !pathIsWhitelisted (path))
				return;
			var parent = getNode (folder);
			if (parent == null && folder != root || parent != null && !parent.isExpand ())
				return;
			var siblings = parent?.getChildList () ?? rootNodes;
			if (!NodeUtils.containsName (siblings, name))
				addNode (parent, name, isFolder);
		}

		/// <summary>Runs an operation that the view starts itself (a dialog, a menu, a paste). When an override did the disk work alone, the rows and the event follow here.</summary>
		internal bool perform (System.Func<bool> operation, string? oldPath, string? newPath, int code)
		{
			var before = changesRaised;
			if (!operation ())
				return false;
			if (changesRaised == before)
				changed (oldPath, newPath, code);
			return true;
		}

		internal void performMoveOrCopy (string from, string to, bool move)
		{
			var folder = Directory.Exists (from);
			var code = (move ? FileSystemChange.MOVE_FILE : FileSystemChange.COPY_FILE) + (folder ? 1 : 0);
			perform (() => {
				if (move && folder)
					moveFolder (from, to);
				else if (move)
					moveFile (from, to);
				else if (folder)
					copyFolder (from, to);
				else
					copyFile (from, to);
				return true;
			}, from, to, code);
		}

		internal bool performDelete (string path, bool isFolder)
		{
			if (undeletable (path))
				return false;
			return perform (() => {
				if (isFolder)
					deleteFolder (path);
				else
					deleteFile (path);
				return true;
			}, path, null, isFolder ? FileSystemChange.DELETE_FOLDER : FileSystemChange.DELETE_FILE);
		}

		// The internal clipboard.
		public virtual void setInternalClipboard (string path, TreeNode? node)
		{
			if (!enableClipboard)
				return;
			clipboard = new ArrayList (new object [] { path });
			clipboardNode = node;
			cutMode = false;
			showClipboard ();
		}

		public virtual void setInternalClipboard (List paths)
		{
			if (!enableClipboard)
				return;
			clipboard = new ArrayList (paths);
			clipboardNode = null;
			cutMode = false;
			showClipboard ();
		}

		internal void cutToClipboard (string path, TreeNode node)
		{
			setInternalClipboard (path, node);
			cutMode = enableClipboard;
		}

		public virtual string? getInternalClipboard () => clipboard.isEmpty () ? null : (string?) clipboard.get (0);
		public virtual TreeNode? getInternalClipboardNode () => clipboardNode;
		public virtual bool isClipboardCutMode () => cutMode;

		/// <summary>Copies the clipboard's entries into the current folder, or moves them after a cut; an entry of the same name there is replaced only when the overwrite question is answered yes.</summary>
		public virtual void pasteFromClipboard ()
		{
			var target = getCurrentFolder ();
			foreach (string from in clipboard.ToArray ()) {
				var to = child (target, Path.GetFileName (from.TrimEnd ('/')));
				if (!exists (from) || to == from.TrimEnd ('/'))
					continue;
				if (exists (to))
					askOverwrite (from, to, cutMode);
				else
					performMoveOrCopy (from, to, cutMode);
			}
			if (cutMode) {
				clipboard = new ArrayList ();
				clipboardNode = null;
				cutMode = false;
				hideClipboard ();
			}
		}

		void askOverwrite (string from, string to, bool move)
		{
			dialog (overwriteFileText, null, yesText, () => {
				if (Directory.Exists (to))
					Directory.Delete (to, true);
				else
					File.Delete (to);
				performMoveOrCopy (from, to, move);
			}).setMessage (to);
		}

		public virtual void showClipboard () => setClipboardVisibility (VISIBLE);
		public virtual void hideClipboard () => setClipboardVisibility (GONE);
		public virtual bool isClipboardVisible () => clipboardBar.getVisibility () == VISIBLE;
		public virtual void addClipboardVisibilityChangeListener (Runnable listener) => clipboardVisibilityListeners.add (listener);
		public virtual void removeClipboardVisibilityChangeListener (Runnable listener) => clipboardVisibilityListeners.remove (listener);

		void setClipboardVisibility (int visibility)
		{
			clipboardText.setText (string.Join (", ", clipboard.Cast<string> ().Select (p => Path.GetFileName (p.TrimEnd ('/')))));
			if (clipboardBar.getVisibility () == visibility)
				return;
			clipboardBar.setVisibility (visibility);
			foreach (Runnable r in clipboardVisibilityListeners.ToArray ())
				r.run ();
		}

		// Selection.
		public virtual void setSelectionMode (bool enabled)
		{
			selectionMode = enabled;
			adapter.notifyDataSetChanged ();
		}

		public virtual void selectPath (string path)
		{
			if (!selectedFiles.contains (path))
				selectedFiles.add (path);
			lastSelectedPath = path;
			lastSelectedCount = selectedFiles.size ();
		}

		void unselect (string path)
		{
			selectedFiles.remove (path);
			lastSelectedCount = selectedFiles.size ();
		}

		public virtual bool pathIsSelected (string path) => selectedFiles.contains (path);
		public virtual string [] getSelectedFiles () => selectedFiles.Cast<string> ().ToArray ();
		/// <summary>The file picked: the first one selected, or else the last one tapped.</summary>
		public virtual string? getSelectedFile () => selectedFiles.isEmpty () ? lastSelectedPath : (string?) selectedFiles.get (0);
		public virtual string? getLastSelectedPath () => lastSelectedPath;
	}
}
