// Stand-in for the managed Android API of .NET for Android (not available here): the framework
// peers that the binding compiles against, and the few members a caller uses to act on the
// stand-in screen (tap a row, read a text). Each reads or drives its Java-side object directly.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content
{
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
	public interface IMenuItem : IJavaObject { }

	[Register ("android/view/MenuItem", DoNotGenerateAcw = true)]
	internal sealed class IMenuItemInvoker : Java.Lang.Object, IMenuItem
	{
		public IMenuItemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.Widget
{
	using Android.Views;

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

		public string Text => ((android.widget.TextView) JavaObject!).getText ();
	}

	[Register ("android/widget/PopupMenu", DoNotGenerateAcw = true)]
	public class PopupMenu : Java.Lang.Object
	{
		protected PopupMenu (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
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
	}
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
			protected ViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public View ItemView
				=> GetObject<View> (JavaVm.ToHandle (((androidx.recyclerview.widget.RecyclerView.ViewHolder) JavaObject!).itemView), JniHandleOwnership.DoNotTransfer)!;
		}
	}
}

// Namespaces the binding imports; a type each, as in the real API.
namespace Android.OS
{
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
