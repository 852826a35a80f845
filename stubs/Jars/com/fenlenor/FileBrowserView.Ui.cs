// Replacement for the bound file-browser Java library (not served by any registry here): the
// file-browser view's popup menus, dialogs, progress dialog, keyboard and texts, built in code.
using System.IO;
using System.Linq;
using android.app;
using android.view;
using android.view.inputmethod;
using android.widget;
using java.lang;
using java.util;
using tellh.com.recyclertreeview_lib;
using ArrayList = java.util.ArrayList;
using List = java.util.List;

namespace com.fenlenor
{
	public partial class FileBrowserView
	{
		public interface OnAdditionalMenuItemClickListener
		{
			bool onMenuItemClick (MenuItem item, TreeNode node);
		}

		internal const int MENU_OPEN = 1, MENU_RENAME = 2, MENU_DELETE = 3, MENU_COPY = 4, MENU_CUT = 5, MENU_PASTE = 6,
			MENU_NEW_FILE = 7, MENU_NEW_FOLDER = 8, MENU_SELECT_ALL = 9;
		public const int RESULT_OK = -1;

		readonly List additionalFileMenuListeners = new ArrayList ();
		readonly List additionalFolderMenuListeners = new ArrayList ();
		ProgressDialog? progressDialog;

		public virtual void addAdditionalFileMenuClickListener (OnAdditionalMenuItemClickListener listener) => additionalFileMenuListeners.add (listener);
		public virtual void removeAdditionalFileMenuClickListener (OnAdditionalMenuItemClickListener listener) => additionalFileMenuListeners.remove (listener);
		public virtual void addAdditionalFolderMenuClickListener (OnAdditionalMenuItemClickListener listener) => additionalFolderMenuListeners.add (listener);
		public virtual void removeAdditionalFolderMenuClickListener (OnAdditionalMenuItemClickListener listener) => additionalFolderMenuListeners.remove (listener);

		// Popup menus of the rows: the actions the settings allow; none without enableMenu.
		public virtual PopupMenu? createFileMenu (FileViewHolder holder, TreeNode node)
		{
			if (!enableMenu)
				return null;
			var popup = new PopupMenu (getContext (), holder.itemView);
			var menu = popup.getMenu ();
			menu.add (0, MENU_OPEN, 0, openText);
			menu.add (0, MENU_RENAME, 1, renameText);
			if (!undeletable (NodeUtils.getPath (node)))
				menu.add (0, MENU_DELETE, 2, deleteText);
			if (enableClipboard) {
				menu.add (0, MENU_COPY, 3, copyText);
				menu.add (0, MENU_CUT, 4, cutText);
			}
			popup.setOnMenuItemClickListener (new MenuListener (this, holder, node, false));
			return popup;
		}

		public virtual PopupMenu? createDirectoryMenu (FolderViewHolder holder, TreeNode node)
		{
			if (!enableMenu)
				return null;
			var popup = new PopupMenu (getContext (), holder.itemView);
			var menu = popup.getMenu ();
			if (!showFoldersOnly)
				menu.add (0, MENU_NEW_FILE, 0, newFileText);
			menu.add (0, MENU_NEW_FOLDER, 1, newFolderText);
			menu.add (0, MENU_RENAME, 2, renameText);
			if (!undeletable (NodeUtils.getPath (node)))
				menu.add (0, MENU_DELETE, 3, deleteText);
			if (enableClipboard) {
				menu.add (0, MENU_COPY, 4, copyText);
				menu.add (0, MENU_CUT, 5, cutText);
				if (!clipboard.isEmpty ())
					menu.add (0, MENU_PASTE, 6, pasteText);
			}
			if (selectionMode)
				menu.add (0, MENU_SELECT_ALL, 7, selectAllFilesInDirText);
			popup.setOnMenuItemClickListener (new MenuListener (this, holder, node, true));
			return popup;
		}

		sealed class MenuListener : java.lang.Object, PopupMenu.OnMenuItemClickListener
		{
			readonly FileBrowserView view;
			readonly androidx.recyclerview.widget.RecyclerView.ViewHolder holder;
			readonly TreeNode node;
			readonly bool isFolder;

			public MenuListener (FileBrowserView view, androidx.recyclerview.widget.RecyclerView.ViewHolder holder, TreeNode node, bool isFolder)
			{
				this.view = view;
				this.holder = holder;
				this.node = node;
				this.isFolder = isFolder;
			}

			public bool onMenuItemClick (MenuItem item) => view.onMenuItemClick (item, holder, node, isFolder);
		}

		bool onMenuItemClick (MenuItem item, androidx.recyclerview.widget.RecyclerView.ViewHolder holder, TreeNode node, bool isFolder)
		{
			var binder = isFolder ? (ListenerBinder) adapterWrapper!.folderBinder : adapterWrapper!.fileBinder;
			binder.menuClicked (holder, node);
			var path = NodeUtils.getPath (node);
			switch (item.getItemId ()) {
			case MENU_OPEN:
				lastSelectedPath = path;
				exit (RESULT_OK);
				return true;
			case MENU_RENAME:
				renameDialog (path, isFolder);
				return true;
			case MENU_DELETE:
				deleteDialog (path, isFolder);
				return true;
			case MENU_COPY:
				setInternalClipboard (path, node);
				return true;
			case MENU_CUT:
				cutToClipboard (path, node);
				return true;
			case MENU_PASTE:
				adapter.currentFolderNode = node;
				pasteFromClipboard ();
				return true;
			case MENU_NEW_FILE:
				newFileDialog (path, "");
				return true;
			case MENU_NEW_FOLDER:
				newFolderDialog (path);
				return true;
			case MENU_SELECT_ALL:
				foreach (var f in getFilesOnly (path))
					selectPath (child (path, f));
				adapter.notifyDataSetChanged ();
				return true;
			}
			// An item the caller added: the additional listeners, then the custom menu listener.
			foreach (OnAdditionalMenuItemClickListener l in (isFolder ? additionalFolderMenuListeners : additionalFileMenuListeners).ToArray ())
				if (l.onMenuItemClick (item, node))
					return true;
			(isFolder ? onCustomFolderMenu : onCustomFileMenu)?.onClick (item, holder, node);
			return true;
		}

		// Dialogs: each acts when confirmed, and does nothing on cancel or an empty name.
		AlertDialog dialog (string title, View? view, string positive, System.Action onPositive)
		{
			var d = new AlertDialog (getContext ());
			d.setTitle (title);
			if (view != null)
				d.setView (view);
			d.setButton (AlertDialog.BUTTON_POSITIVE, positive, new Listener (onPositive));
			d.setButton (AlertDialog.BUTTON_NEGATIVE, cancelText, null);
			d.show ();
			return d;
		}

		EditText nameField (string text)
		{
			var field = new EditText (getContext ());
			field.setInputType (fileDialogEditTextsInputType);
			field.setText (text);
			return field;
		}

		public virtual void newFileDialog (string baseDir, string extension) => newFileDialog (baseDir, extension, null);

		/// <summary>A name field under its label.</summary>
		LinearLayout labelled (string text, EditText field)
		{
			var layout = new LinearLayout (getContext ());
			layout.setOrientation (VERTICAL);
			var label = new TextView (getContext ());
			label.setText (text);
			layout.addView (label);
			layout.addView (field);
			return layout;
		}

		public virtual void newFileDialog (string baseDir, string extension, StringCallbackRunnable? callback)
		{
			var field = nameField ("");
			var layout = labelled (filenameText, field);
			foreach (FileCreationInfo info in newFileTextAndExtensionsCollection) {
				var choice = new TextView (getContext ());
				choice.setText (info.getText () + " (." + info.getExtension () + ")");
				choice.setOnClickListener (new Listener (() => {
					foreach (FileCreationInfo i in newFileTextAndExtensionsCollection)
						i.setSelected (i == info);
				}));
				layout.addView (choice);
				if (info.getAdditionalCustomFields () is View custom)
					layout.addView (custom);
			}
			dialog (newFileText, layout, saveText, () => {
				var name = field.getText ().Trim ();
				if (name.Length == 0)
					return;
				var info = newFileTextAndExtensionsCollection.Cast<FileCreationInfo> ().FirstOrDefault (i => i.getSelected ());
				var ext = (info?.getExtension () ?? extension ?? "").TrimStart ('.');
				var path = child (baseDir, ext.Length > 0 && !name.EndsWith ("." + ext) ? name + "." + ext : name);
				if (!perform (() => createFile (path), null, path, FileSystemChange.NEW_FILE))
					return;
				info?.getCallback ()?.run (path);
				callback?.run (path);
			});
			showKeyboard (field);
		}

		public virtual void newFolderDialog (string baseDir) => newFolderDialog (baseDir, null);

		public virtual void newFolderDialog (string baseDir, StringCallbackRunnable? callback)
		{
			var field = nameField ("");
			dialog (newFolderText, labelled (nameText, field), newFolderText, () => {
				var name = field.getText ().Trim ();
				var path = child (baseDir, name);
				if (name.Length > 0 && perform (() => createFolder (path), null, path, FileSystemChange.NEW_FOLDER))
					callback?.run (path);
			});
			showKeyboard (field);
		}

		public virtual void renameDialog (string path, bool isFolder) => renameDialog (path, isFolder, null);

		public virtual void renameDialog (string path, bool isFolder, StringCallbackRunnable? callback)
		{
			var field = nameField (Path.GetFileName (path.TrimEnd ('/')));
			dialog (renameText, labelled (nameText, field), renameText, () => {
				var name = field.getText ().Trim ();
				var newPath = child (Path.GetDirectoryName (path.TrimEnd ('/'))!, name);
				if (name.Length == 0 || newPath == path || exists (newPath))
					return;
				performMoveOrCopy (path, newPath, true);
				callback?.run (newPath);
			});
			showKeyboard (field);
		}

		public virtual void deleteDialog (string path, bool isFolder) => deleteDialog (path, isFolder, null);

		public virtual void deleteDialog (string path, bool isFolder, Runnable? callback)
		{
			var d = dialog (deleteText, null, yesText, () => {
				if (performDelete (path, isFolder))
					callback?.run ();
			});
			d.setMessage (path);
		}

		public virtual void showIndefiniteProgressDialog (string title)
		{
			progressDialog = new ProgressDialog (getContext ());
			progressDialog.setTitle (title);
			progressDialog.setIndeterminate (true);
			progressDialog.show ();
		}

		public virtual void hideProgressDialog () => progressDialog?.dismiss ();

		public virtual void showKeyboard (View view) => new InputMethodManager ().showSoftInput (view, InputMethodManager.SHOW_IMPLICIT);
		public virtual void hideKeyboard (View view) => new InputMethodManager ().hideSoftInputFromWindow (null, 0);

		/// <summary>Puts the texts on the views shown; menus and dialogs take them when they open.</summary>
		public virtual void updateUIStrings ()
		{
			pasteButton.setText (pasteText);
			adapter.notifyDataSetChanged ();
		}
	}

	public class FileCreationInfo : java.lang.Object
	{
		string text = "", extension = "";
		bool selected;
		View? additionalCustomFields;
		StringCallbackRunnable? callback;

		public FileCreationInfo () { }

		public virtual string getText () => text;
		public virtual void setText (string text) => this.text = text;
		public virtual string getExtension () => extension;
		public virtual void setExtension (string extension) => this.extension = extension;
		public virtual bool getSelected () => selected;
		public virtual void setSelected (bool selected) => this.selected = selected;
		public virtual View? getAdditionalCustomFields () => additionalCustomFields;
		public virtual void setAdditionalCustomFields (View? view) => additionalCustomFields = view;
		public virtual StringCallbackRunnable? getCallback () => callback;
		public virtual void setCallback (StringCallbackRunnable? callback) => this.callback = callback;
	}
}
