// Stand-in for the managed Android API of .NET for Android (not available here): the framework
// peers that the binding compiles against, and the few members a caller uses to act on the
// stand-in screen (tap a row, read a text). Each reads or drives its Java-side object directly.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content
{
	/// <summary>
	/// Unlike Mono.Android, where Context is abstract and carries the framework's members
	/// (resources, system services, starting activities), this Context is an empty peer with only
	/// the handle constructor.
	/// </summary>
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object
	{
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.App
{
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : Android.Content.Context
	{
		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The app's Context.</summary>
		public static Android.Content.Context Context
			=> GetObject<Android.Content.Context> (JavaVm.ToHandle (android.app.Application.getInstance ()), JniHandleOwnership.DoNotTransfer)!;
	}
}

namespace Android.Content
{
	/// <summary>
	/// Mono.Android's DialogButtonType also has Neutral (-3), which is absent here, so code that
	/// asks for a neutral button does not compile against this stub.
	/// </summary>
	public enum DialogButtonType { Positive = -1, Negative = -2 }
}

namespace Android.App
{
	/// <summary>
	/// In Mono.Android AlertDialog derives from Dialog, which declares IsShowing. Here it derives
	/// straight from Java.Lang.Object, so it cannot be passed where a Dialog is expected.
	/// </summary>
	[Register ("android/app/AlertDialog", DoNotGenerateAcw = true)]
	public class AlertDialog : Java.Lang.Object
	{
		protected AlertDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public bool IsShowing => ((android.app.AlertDialog) JavaObject!).isShowing ();

		public Android.Widget.Button? GetButton (int whichButton)
			=> GetObject<Android.Widget.Button> (JavaVm.ToHandle (((android.app.AlertDialog) JavaObject!).getButton (whichButton)), JniHandleOwnership.DoNotTransfer);
	}

	[Register ("android/app/ProgressDialog", DoNotGenerateAcw = true)]
	public class ProgressDialog : AlertDialog
	{
		protected ProgressDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Util
{
	[Register ("android/util/AttributeSet", "", "")]
	public interface IAttributeSet : IJavaObject { }
}

namespace Android.Views
{
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object
	{
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		android.view.View JavaView => (android.view.View) JavaObject!;
		public bool PerformClick () => JavaView.performClick ();
		public bool PerformLongClick () => JavaView.performLongClick ();
		public int PaddingLeft => JavaView.getPaddingLeft ();
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public class ViewGroup : View
	{
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		android.view.ViewGroup JavaGroup => (android.view.ViewGroup) JavaObject!;
		public int ChildCount => JavaGroup.getChildCount ();
		public View? GetChildAt (int index) => GetObject<View> (JavaVm.ToHandle (JavaGroup.getChildAt (index)), JniHandleOwnership.DoNotTransfer);
	}

	[Register ("android/view/MenuItem", "", "Android.Views.IMenuItemInvoker")]
	public interface IMenuItem : IJavaObject
	{
		int ItemId { get; }
		Java.Lang.ICharSequence? TitleFormatted { get; }
	}

	[Register ("android/view/MenuItem", DoNotGenerateAcw = true)]
	internal sealed class IMenuItemInvoker : Java.Lang.Object, IMenuItem
	{
		public IMenuItemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		android.view.MenuItem Item => (android.view.MenuItem) JavaObject!;
		public int ItemId => Item.getItemId ();
		public Java.Lang.ICharSequence? TitleFormatted => new Java.Lang.String (Item.getTitle ());
	}

	public enum MenuPerformFlags { None = 0 }

	[Register ("android/view/Menu", "", "Android.Views.IMenuInvoker")]
	public interface IMenu : IJavaObject
	{
		int Size ();
		IMenuItem? GetItem (int index);
		bool PerformIdentifierAction (int id, MenuPerformFlags flags);
		IMenuItem Add (int groupId, int itemId, int order, string title);
	}

	[Register ("android/view/Menu", DoNotGenerateAcw = true)]
	internal sealed class IMenuInvoker : Java.Lang.Object, IMenu
	{
		public IMenuInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		android.view.Menu Menu => (android.view.Menu) JavaObject!;
		public int Size () => Menu.size ();
		public IMenuItem? GetItem (int index) => GetObject<IMenuItem> (JavaVm.ToHandle (Menu.getItem (index)), JniHandleOwnership.DoNotTransfer);
		public bool PerformIdentifierAction (int id, MenuPerformFlags flags) => Menu.performIdentifierAction (id, (int) flags);
		public IMenuItem Add (int groupId, int itemId, int order, string title)
			=> GetObject<IMenuItem> (JavaVm.ToHandle (Menu.add (groupId, itemId, order, title)), JniHandleOwnership.DoNotTransfer)!;
	}
}

namespace Android.Widget
{
	using Android.Views;

	/// <summary>
	/// Like the other widget peers here, LinearLayout has only the handle constructor.
	/// Mono.Android's public constructor taking a Context is absent, so these peers can only wrap
	/// Java views that already exist.
	/// </summary>
	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public class LinearLayout : ViewGroup
	{
		protected LinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
	public class RelativeLayout : ViewGroup
	{
		protected RelativeLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public class TextView : View
	{
		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Text {
			get => ((android.widget.TextView) JavaObject!).getText ();
			set => ((android.widget.TextView) JavaObject!).setText (value);
		}
	}

	[Register ("android/widget/EditText", DoNotGenerateAcw = true)]
	public class EditText : TextView
	{
		protected EditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Mono.Android exposes InputType on TextView as the InputTypes flags enum. Here it is a
		/// plain int, on EditText only.
		/// </summary>
		public int InputType => ((android.widget.EditText) JavaObject!).getInputType ();
	}

	[Register ("android/widget/Button", DoNotGenerateAcw = true)]
	public class Button : TextView
	{
		protected Button (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/PopupMenu", DoNotGenerateAcw = true)]
	public class PopupMenu : Java.Lang.Object
	{
		protected PopupMenu (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public IMenu Menu => GetObject<IMenu> (JavaVm.ToHandle (((android.widget.PopupMenu) JavaObject!).getMenu ()), JniHandleOwnership.DoNotTransfer)!;
		public void Show () => ((android.widget.PopupMenu) JavaObject!).show ();
	}

	[Register ("android/widget/Filter", DoNotGenerateAcw = true)]
	public class Filter : Java.Lang.Object
	{
		protected Filter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public void InvokeFilter (string? constraint) => ((android.widget.Filter) JavaObject!).filter (constraint);
	}

	[Register ("android/widget/Filterable", "", "")]
	public interface IFilterable : IJavaObject
	{
		Filter Filter { get; }
	}

	[Register ("android/widget/Toast", DoNotGenerateAcw = true)]
	public class Toast : Java.Lang.Object
	{
		protected Toast (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static Toast MakeText (Android.Content.Context context, string text, ToastLength duration)
			=> GetObject<Toast> (JavaVm.ToHandle (android.widget.Toast.makeText ((android.content.Context) JavaVm.FromHandle (context.Handle)!, text, (int) duration)), JniHandleOwnership.DoNotTransfer)!;

		public void Show () => ((android.widget.Toast) JavaObject!).show ();
	}

	public enum ToastLength { Short = 0, Long = 1 }
}

namespace AndroidX.RecyclerView.Widget
{
	using Android.Views;

	[Register ("androidx/recyclerview/widget/RecyclerView", DoNotGenerateAcw = true)]
	public class RecyclerView : ViewGroup
	{
		protected RecyclerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public RecyclerView (Android.Content.Context context)
			: base (JavaVm.ToHandle (new androidx.recyclerview.widget.RecyclerView ((android.content.Context) JavaVm.FromHandle (context.Handle)!)), JniHandleOwnership.TransferLocalRef) { }

		public void SetAdapter (Adapter? adapter)
			=> ((androidx.recyclerview.widget.RecyclerView) JavaObject!).setAdapter ((androidx.recyclerview.widget.RecyclerView.Adapter?) JavaVm.FromHandle (adapter?.Handle ?? IntPtr.Zero));

		public Adapter? GetAdapter ()
			=> GetObject<Adapter> (JavaVm.ToHandle (((androidx.recyclerview.widget.RecyclerView) JavaObject!).getAdapter ()), JniHandleOwnership.DoNotTransfer);

		[Register ("androidx/recyclerview/widget/RecyclerView$Adapter", DoNotGenerateAcw = true)]
		public abstract class Adapter : Java.Lang.Object
		{
			protected Adapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public abstract int ItemCount { get; }
			public abstract void OnBindViewHolder (ViewHolder holder, int position);
			public abstract ViewHolder OnCreateViewHolder (ViewGroup parent, int viewType);
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$ViewHolder", DoNotGenerateAcw = true)]
		public class ViewHolder : Java.Lang.Object
		{
			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/recyclerview/widget/RecyclerView$ViewHolder", typeof (ViewHolder));

			protected ViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public unsafe ViewHolder (View itemView) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (itemView.Handle);
				SetHandle (_members.InstanceMethods.StartCreateInstance ("(Landroid/view/View;)V", GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/View;)V", this, __args);
			}

			public View ItemView
				=> GetObject<View> (JavaVm.ToHandle (((androidx.recyclerview.widget.RecyclerView.ViewHolder) JavaObject!).itemView), JniHandleOwnership.DoNotTransfer)!;
		}
	}
}

namespace Robolectric
{
	/// <summary>
	/// Stand-in only, like Robolectric's shadows: the latest popup menu, dialog, progress dialog
	/// and toast shown, what a dialog shows, and the soft keyboard's state.
	/// </summary>
	public static class Shadows
	{
		static T? Peer<T> (object? o) where T : Java.Lang.Object => Java.Lang.Object.GetObject<T> (JavaVm.ToHandle (o), JniHandleOwnership.DoNotTransfer);

		public static Android.Widget.PopupMenu? LatestPopupMenu => Peer<Android.Widget.PopupMenu> (android.ShadowLatest.popupMenu);
		public static Android.App.AlertDialog? LatestDialog => Peer<Android.App.AlertDialog> (android.ShadowLatest.dialog);
		public static Android.App.ProgressDialog? LatestProgressDialog => Peer<Android.App.ProgressDialog> (android.ShadowLatest.progressDialog);
		public static Android.Widget.Toast? LatestToast => Peer<Android.Widget.Toast> (android.ShadowLatest.toast);
		public static string? TextOfLatestToast => android.ShadowLatest.toast?.getText ();
		public static bool IsKeyboardShown => android.view.inputmethod.InputMethodManager.keyboardShown;
		public static string TitleOf (Android.App.AlertDialog dialog) => ((android.app.AlertDialog) JavaVm.FromHandle (dialog.Handle)!).getTitle ();
		public static string MessageOf (Android.App.AlertDialog dialog) => ((android.app.AlertDialog) JavaVm.FromHandle (dialog.Handle)!).getMessage ();
		public static Android.Views.View? ViewOf (Android.App.AlertDialog dialog) => Peer<Android.Views.View> (((android.app.AlertDialog) JavaVm.FromHandle (dialog.Handle)!).getView ());
	}
}

// Namespaces the binding imports; a type each, as in the real API.
namespace Android.OS
{
	/// <summary>
	/// Build, Color, DataSetObserver, ContextCompat and ResourceConstant are empty here. In
	/// Mono.Android, Build carries device and version data, Color is a struct with channel members,
	/// and DataSetObserver has OnChanged and OnInvalidated. Any use of such a member fails to
	/// compile against this stub.
	/// </summary>
	public static class Build { }
}

namespace Android.Graphics
{
	public static class Color { }
}

namespace Android.Database
{
	public abstract class DataSetObserver { }
}

namespace AndroidX.Core.Content
{
	public static class ContextCompat { }
}

namespace _Microsoft.Android.Resource.Designer
{
	public static class ResourceConstant { }
}
