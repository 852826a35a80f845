// Java side of the Android framework stand-in (no device here): popup menus, dialogs, progress
// dialogs, toasts and the soft keyboard, Robolectric-like: nothing is drawn, and the latest of
// each that was shown is kept so that a caller can read and press it (ShadowLatest).
using System.Collections.Generic;
using android.content;
using android.view;

namespace android.view
{
	public interface MenuItem
	{
		int getItemId ();
		string getTitle ();
		MenuItem setTitle ([Android.Runtime.JniType ("Ljava/lang/CharSequence;")] string title);
	}

	public interface Menu
	{
		MenuItem add (int groupId, int itemId, int order, [Android.Runtime.JniType ("Ljava/lang/CharSequence;")] string title);
		int size ();
		MenuItem getItem (int index);
		MenuItem? findItem (int id);
		bool performIdentifierAction (int id, int flags);
	}

	public class SimpleMenu : java.lang.Object, Menu
	{
		readonly List<MenuItem> items = new ();
		internal System.Func<MenuItem, bool>? onItemClick;

		/// <summary>
		/// The order argument is ignored, so items stay in insertion order, whereas Android sorts
		/// menu items by their order value.
		/// </summary>
		public MenuItem add (int groupId, int itemId, int order, string title)
		{
			var item = new Item (itemId, title);
			items.Add (item);
			return item;
		}

		public int size () => items.Count;
		public MenuItem getItem (int index) => items [index];
		public MenuItem? findItem (int id) => items.Find (i => i.getItemId () == id);
		/// <summary>What a tap on the item does.</summary>
		public bool performIdentifierAction (int id, int flags) => findItem (id) is MenuItem item && (onItemClick?.Invoke (item) ?? false);

		sealed class Item : java.lang.Object, MenuItem
		{
			readonly int id;
			string title;

			public Item (int id, string title)
			{
				this.id = id;
				this.title = title;
			}

			public int getItemId () => id;
			public string getTitle () => title;

			public MenuItem setTitle (string title)
			{
				this.title = title;
				return this;
			}
		}
	}

	namespace inputmethod
	{
		/// <summary>The soft keyboard: shown or hidden.</summary>
		public class InputMethodManager : java.lang.Object
		{
			public const int SHOW_IMPLICIT = 1;
			public static bool keyboardShown;

			public virtual bool showSoftInput (View view, int flags) => keyboardShown = true;

			public virtual bool hideSoftInputFromWindow (object? windowToken, int flags)
			{
				keyboardShown = false;
				return true;
			}
		}
	}
}

namespace android.widget
{
	public class PopupMenu : java.lang.Object
	{
		readonly SimpleMenu menu = new ();
		readonly View anchor;
		OnMenuItemClickListener? listener;

		public PopupMenu (Context context, View anchor)
		{
			this.anchor = anchor;
			menu.onItemClick = item => listener?.onMenuItemClick (item) ?? false;
		}

		public interface OnMenuItemClickListener
		{
			bool onMenuItemClick (MenuItem item);
		}

		public virtual Menu getMenu () => menu;
		public virtual View getAnchor () => anchor;
		public virtual void setOnMenuItemClickListener (OnMenuItemClickListener? listener) => this.listener = listener;
		public virtual void show () => ShadowLatest.popupMenu = this;
	}

	public class Toast : java.lang.Object
	{
		public const int LENGTH_SHORT = 0, LENGTH_LONG = 1;
		string text = "";

		public Toast (Context context) { }

		public static Toast makeText (Context context, [Android.Runtime.JniType ("Ljava/lang/CharSequence;")] string text, int duration)
			=> new Toast (context) { text = text };

		public virtual string getText () => text;
		public virtual void show () => ShadowLatest.toast = this;
	}

	/// <summary>A text field.</summary>
	public class EditText : TextView
	{
		int inputType;

		public EditText (Context context) : base (context) { }

		public virtual void setInputType (int type) => inputType = type;
		public virtual int getInputType () => inputType;
	}

	public class Button : TextView
	{
		public Button (Context context) : base (context) { }
	}
}

namespace android.app
{
	using android.widget;

	/// <summary>A dialog with a title, a message, an optional view and up to two buttons.</summary>
	public class AlertDialog : java.lang.Object
	{
		public const int BUTTON_POSITIVE = -1, BUTTON_NEGATIVE = -2;
		readonly Context context;
		string title = "", message = "";
		View? view;
		bool showing;
		readonly Dictionary<int, android.widget.Button> buttons = new ();

		public AlertDialog (Context context) { this.context = context; }

		public virtual void setTitle ([Android.Runtime.JniType ("Ljava/lang/CharSequence;")] string title) => this.title = title;
		public virtual void setMessage ([Android.Runtime.JniType ("Ljava/lang/CharSequence;")] string message) => this.message = message;
		public virtual void setView (View view) => this.view = view;
		/// <summary>A button that closes the dialog, then runs the action.</summary>
		public virtual void setButton (int whichButton, [Android.Runtime.JniType ("Ljava/lang/CharSequence;")] string text, java.lang.Runnable? action)
		{
			var button = new android.widget.Button (context);
			button.setText (text);
			button.setOnClickListener (new Press (this, action));
			buttons [whichButton] = button;
		}

		/// <summary>
		/// The button is returned as soon as setButton has run; Android returns null until the
		/// dialog has been shown.
		/// </summary>
		public virtual android.widget.Button? getButton (int whichButton) => buttons.TryGetValue (whichButton, out var b) ? b : null;
		public virtual string getTitle () => title;
		public virtual string getMessage () => message;
		public virtual View? getView () => view;
		public virtual bool isShowing () => showing;

		public virtual void show ()
		{
			showing = true;
			ShadowLatest.dialog = this;
		}

		public virtual void dismiss () => showing = false;

		sealed class Press : java.lang.Object, View.OnClickListener
		{
			readonly AlertDialog dialog;
			readonly java.lang.Runnable? action;

			public Press (AlertDialog dialog, java.lang.Runnable? action)
			{
				this.dialog = dialog;
				this.action = action;
			}

			public void onClick (View v)
			{
				if (!dialog.showing)
					return;
				dialog.dismiss ();
				action?.run ();
			}
		}
	}

	public class ProgressDialog : AlertDialog
	{
		public ProgressDialog (Context context) : base (context) { }

		public virtual void setIndeterminate (bool indeterminate) { }

		public override void show ()
		{
			base.show ();
			ShadowLatest.progressDialog = this;
		}
	}
}

namespace android
{
	/// <summary>The latest popup menu, dialog, progress dialog and toast shown, as Robolectric's shadows keep them.</summary>
	public static class ShadowLatest
	{
		public static android.widget.PopupMenu? popupMenu;
		public static android.app.AlertDialog? dialog;
		public static android.app.ProgressDialog? progressDialog;
		public static android.widget.Toast? toast;
	}
}
