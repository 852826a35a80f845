// Replacement for the bound file-browser Java library (not served by any registry here): two
// browsers side by side with buttons that copy (or move) the selection of one into the other's
// current folder, and the toast helper, with Java's names.
using System.IO;
using android.app;
using android.content;
using android.view;
using android.widget;

namespace com.fenlenor
{
	public class DualPaneFileBrowser : RelativeLayout
	{
		public string copyMoveText = "Move instead of copy", fileOperationsInProgressText = "Working…", overwriteText = "Overwrite?", selectedText = "Selected";

		readonly LinearLayout leftLayout, rightLayout;
		readonly TextView moveChoice, selectedView;
		FileBrowserView leftFileBrowser = null!, rightFileBrowser = null!;
		bool move;

		/// <summary>Children: the left pane, the controls (copy to the right, copy to the left, the move choice, the selection), the right pane.</summary>
		public DualPaneFileBrowser (Context context, string leftRoot, string rightRoot) : base (context)
		{
			leftLayout = new LinearLayout (context);
			rightLayout = new LinearLayout (context);
			var controls = new LinearLayout (context);
			var toRight = new Button (context);
			toRight.setText ("→");
			toRight.setOnClickListener (new Listener (() => copyButtonClicked (leftFileBrowser, rightFileBrowser)));
			var toLeft = new Button (context);
			toLeft.setText ("←");
			toLeft.setOnClickListener (new Listener (() => copyButtonClicked (rightFileBrowser, leftFileBrowser)));
			moveChoice = new TextView (context);
			moveChoice.setOnClickListener (new Listener (() => {
				move = !move;
				showTexts ();
			}));
			selectedView = new TextView (context);
			controls.addView (toRight);
			controls.addView (toLeft);
			controls.addView (moveChoice);
			controls.addView (selectedView);
			addView (leftLayout);
			addView (controls);
			addView (rightLayout);
			setLeftFileBrowser (leftRoot);
			setRightFileBrowser (rightRoot);
			showTexts ();
		}

		void showTexts ()
		{
			moveChoice.setText ((move ? "[x] " : "[ ] ") + copyMoveText);
			selectedView.setText (selectedText);
		}

		public virtual FileBrowserView getLeftFileBrowser () => leftFileBrowser;
		public virtual FileBrowserView getRightFileBrowser () => rightFileBrowser;

		public virtual void setLeftFileBrowser (string rootDir)
		{
			leftFileBrowser = createFileBrowser (rootDir);
			setFileBrowser (leftLayout, leftFileBrowser);
		}

		public virtual void setRightFileBrowser (string rootDir)
		{
			rightFileBrowser = createFileBrowser (rootDir);
			setFileBrowser (rightLayout, rightFileBrowser);
		}

		/// <summary>A browser whose taps select files and folders to copy.</summary>
		public virtual FileBrowserView createFileBrowser (string rootDir)
		{
			var browser = new FileBrowserView (getContext (), false, false, true, true, 0, rootDir, null);
			browser.setSelectionMode (true);
			return browser;
		}

		public virtual void setFileBrowser (LinearLayout layout, FileBrowserView fileBrowserView)
		{
			layout.removeAllViews ();
			layout.addView (fileBrowserView);
		}

		public virtual bool isFile (string path) => File.Exists (path);
		public virtual bool isFolder (string path) => Directory.Exists (path);

		/// <summary>Copies (or moves) what is selected in one browser (and still there) into the other's current folder; an entry that exists there is overwritten only when the overwrite question is answered yes.</summary>
		public void copyButtonClicked (FileBrowserView fromFileBrowser, FileBrowserView toFileBrowser)
		{
			var selected = fromFileBrowser.getSelectedFiles ();
			if (selected.Length == 0 && fromFileBrowser.getSelectedFile () is string single)
				selected = new [] { single };
			fromFileBrowser.showIndefiniteProgressDialog (fileOperationsInProgressText);
			foreach (var path in selected) {
				var target = toFileBrowser.getCurrentFolder ().TrimEnd ('/') + "/" + Path.GetFileName (path.TrimEnd ('/'));
				if (target == path || !isFile (path) && !isFolder (path))
					continue;
				if (isFile (target) || isFolder (target))
					askOverwrite (fromFileBrowser, toFileBrowser, path, target);
				else
					copyOrMove (path, target, move, isFolder (path), false);
			}
			fromFileBrowser.hideProgressDialog ();
			refresh (fromFileBrowser, toFileBrowser);
		}

		void askOverwrite (FileBrowserView from, FileBrowserView to, string path, string target)
		{
			var d = new AlertDialog (getContext ());
			d.setTitle (overwriteText);
			d.setMessage (target);
			d.setButton (AlertDialog.BUTTON_POSITIVE, from.yesText, new Listener (() => copyButtonClicked (from, to, path, target)));
			d.setButton (AlertDialog.BUTTON_NEGATIVE, from.cancelText, null);
			d.show ();
		}

		/// <summary>The overwrite question answered yes: this entry replaces the one there.</summary>
		public virtual void copyButtonClicked (FileBrowserView fromFileBrowser, FileBrowserView toFileBrowser, string overwriteFromPath, string overwriteToPath)
		{
			copyOrMove (overwriteFromPath, overwriteToPath, move, isFolder (overwriteFromPath), true);
			refresh (fromFileBrowser, toFileBrowser);
		}

		static void refresh (FileBrowserView from, FileBrowserView to)
		{
			from.Refresh ();
			to.Refresh ();
		}

		/// <summary>Copies or moves one entry; false when the target exists and is not to be overwritten.</summary>
		public virtual bool copyOrMove (string fromFullPath, string toFullPath, bool move, bool isFolder, bool overwriteExisting)
		{
			if (isFile (toFullPath) || this.isFolder (toFullPath)) {
				if (!overwriteExisting)
					return false;
				if (this.isFolder (toFullPath))
					Directory.Delete (toFullPath, true);
				else
					File.Delete (toFullPath);
			}
			if (isFolder && move)
				Directory.Move (fromFullPath, toFullPath);
			else if (isFolder)
				copyTree (fromFullPath, toFullPath);
			else if (move)
				File.Move (fromFullPath, toFullPath);
			else
				File.Copy (fromFullPath, toFullPath);
			return true;
		}

		static void copyTree (string from, string to)
		{
			Directory.CreateDirectory (to);
			foreach (var f in Directory.EnumerateFiles (from))
				File.Copy (f, Path.Combine (to, Path.GetFileName (f)));
			foreach (var d in Directory.EnumerateDirectories (from))
				copyTree (d, Path.Combine (to, Path.GetFileName (d)));
		}
	}
}

namespace com.fenlenor.general
{
	/// <summary>Shows a message as a toast.</summary>
	public class ToastCompat : java.lang.Object
	{
		readonly Toast toast;

		public ToastCompat (Toast toast) { this.toast = toast; }

		public static ToastCompat makeText (Context context, string msg, int toastLength) => new ToastCompat (Toast.makeText (context, msg, toastLength));
		public static void show (Context context, string text) => show (context, text, Toast.LENGTH_SHORT);
		public static void show (Context context, string text, int length) => makeText (context, text, length).show ();
		public virtual void show () => toast.show ();
	}
}
