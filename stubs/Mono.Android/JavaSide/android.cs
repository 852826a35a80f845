// Java side of the Android framework stand-in (no device here): plain, Robolectric-like views,
// a RecyclerView that creates and binds a row for every position, the app Context, display
// metrics and external storage. Device values come from environment variables with plain
// defaults: ANDROID_DENSITY, ANDROID_SCALED_DENSITY, ANDROID_EXTERNAL_STORAGE.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace android.util
{
	public interface AttributeSet { }

	public class DisplayMetrics : java.lang.Object
	{
		public float density = Setting ("ANDROID_DENSITY", 1f);
		public float scaledDensity;

		public DisplayMetrics () { scaledDensity = Setting ("ANDROID_SCALED_DENSITY", density); }

		static float Setting (string name, float fallback)
			=> float.TryParse (Environment.GetEnvironmentVariable (name), NumberStyles.Float, CultureInfo.InvariantCulture, out var v) ? v : fallback;
	}
}

namespace android.content
{
	public class Context : java.lang.Object
	{
		readonly android.content.res.Resources resources = new ();

		public virtual android.content.res.Resources getResources () => resources;
	}
}

namespace android.content.res
{
	/// <summary>
	/// getDisplayMetrics builds a new DisplayMetrics on every call, so a change made to one is not
	/// seen through the next, whereas Android returns one shared object.
	/// </summary>
	public class Resources : java.lang.Object
	{
		/// <summary>The device's display metrics, as the environment gives them now.</summary>
		public virtual android.util.DisplayMetrics getDisplayMetrics () => new ();
	}
}

namespace android.app
{
	public class Application : android.content.Context
	{
		static Application? instance;

		public static Application getInstance () => instance ??= new Application ();
	}
}

namespace android.os
{
	public class Environment : java.lang.Object
	{
		public static java.io.File getExternalStorageDirectory ()
		{
			var path = System.Environment.GetEnvironmentVariable ("ANDROID_EXTERNAL_STORAGE") ?? System.IO.Path.Combine (System.IO.Path.GetTempPath (), "sdcard");
			// The directory is created here if it is missing; Android's
			// getExternalStorageDirectory only returns the path.
			System.IO.Directory.CreateDirectory (path);
			return new java.io.File (path);
		}
	}
}

namespace android.view
{
	public class View : java.lang.Object
	{
		public const int VISIBLE = 0, INVISIBLE = 4, GONE = 8;

		readonly android.content.Context context;
		OnClickListener? onClick;
		OnLongClickListener? onLongClick;
		int visibility, paddingLeft, paddingTop, paddingRight, paddingBottom;
		internal ViewGroup? parent;

		public View (android.content.Context context) { this.context = context; }

		public interface OnClickListener
		{
			void onClick (View v);
		}

		public interface OnLongClickListener
		{
			bool onLongClick (View v);
		}

		public virtual android.content.Context getContext () => context;
		public virtual ViewGroup? getParent () => parent;
		public virtual void setOnClickListener (OnClickListener? l) => onClick = l;
		public virtual void setOnLongClickListener (OnLongClickListener? l) => onLongClick = l;

		public virtual bool performClick ()
		{
			onClick?.onClick (this);
			return onClick != null;
		}

		public virtual bool performLongClick () => onLongClick?.onLongClick (this) ?? false;
		public virtual int getVisibility () => visibility;
		public virtual void setVisibility (int visibility) => this.visibility = visibility;

		public virtual void setPadding (int left, int top, int right, int bottom)
		{
			paddingLeft = left;
			paddingTop = top;
			paddingRight = right;
			paddingBottom = bottom;
		}

		public virtual int getPaddingLeft () => paddingLeft;
	}

	public class ViewGroup : View
	{
		readonly List<View> children = new ();

		public ViewGroup (android.content.Context context) : base (context) { }

		public virtual void addView (View child)
		{
			// A child that already has a parent is moved here, whereas Android throws
			// IllegalStateException until removeView is called on the old parent.
			child.parent?.removeView (child);
			children.Add (child);
			child.parent = this;
		}

		public virtual void removeView (View child)
		{
			if (children.Remove (child))
				child.parent = null;
		}

		public virtual void removeAllViews ()
		{
			foreach (var c in children)
				c.parent = null;
			children.Clear ();
		}

		public virtual int getChildCount () => children.Count;
		/// <summary>
		/// An index out of range throws ArgumentOutOfRangeException here; Android returns null.
		/// </summary>
		public virtual View getChildAt (int index) => children [index];
	}
}

namespace android.widget
{
	using android.content;
	using android.util;
	using android.view;

	public interface Filterable
	{
		Filter getFilter ();
	}

	/// <summary>Filters at once, on the calling thread.</summary>
	public abstract class Filter : java.lang.Object
	{
		protected abstract void performFiltering (string constraint);

		public void filter ([Android.Runtime.JniType ("Ljava/lang/CharSequence;")] string? constraint) => performFiltering (constraint ?? "");
	}

	public class LinearLayout : ViewGroup
	{
		public const int HORIZONTAL = 0, VERTICAL = 1;
		int orientation;

		public LinearLayout (Context context) : base (context) { }
		public LinearLayout (Context context, AttributeSet? attrs) : base (context) { }
		public LinearLayout (Context context, AttributeSet? attrs, int defStyleAttr) : base (context) { }

		public virtual void setOrientation (int orientation) => this.orientation = orientation;
	}

	public class RelativeLayout : ViewGroup
	{
		public RelativeLayout (Context context) : base (context) { }
		public RelativeLayout (Context context, AttributeSet? attrs) : base (context) { }
		public RelativeLayout (Context context, AttributeSet? attrs, int defStyleAttr) : base (context) { }
	}

	public class TextView : View
	{
		string text = "";

		public TextView (Context context) : base (context) { }

		public virtual string getText () => text;
		public virtual void setText (string? text) => this.text = text ?? "";
	}

	public class ImageView : View
	{
		int resource;

		public ImageView (Context context) : base (context) { }

		public virtual void setImageResource (int resId) => resource = resId;
	}
}

namespace androidx.recyclerview.widget
{
	using android.content;
	using android.view;

	/// <summary>Creates and binds a view holder for every position whenever it gets an adapter or is told the data changed, so every row is on screen.</summary>
	public class RecyclerView : ViewGroup
	{
		Adapter? adapter;

		public RecyclerView (Context context) : base (context) { }

		public virtual Adapter? getAdapter () => adapter;

		public virtual void setAdapter (Adapter? adapter)
		{
			this.adapter?.views.Remove (this);
			this.adapter = adapter;
			adapter?.views.Add (this);
			layout ();
		}

		internal void layout ()
		{
			removeAllViews ();
			if (adapter == null)
				return;
			var count = adapter.getItemCount ();
			for (int position = 0; position < count; position++) {
				var holder = adapter.onCreateViewHolder (this, adapter.getItemViewType (position));
				adapter.onBindViewHolder (holder, position);
				addView (holder.itemView);
			}
		}

		public abstract class Adapter : java.lang.Object
		{
			internal readonly List<RecyclerView> views = new ();

			public abstract int getItemCount ();
			public abstract ViewHolder onCreateViewHolder (ViewGroup parent, int viewType);
			public abstract void onBindViewHolder (ViewHolder holder, int position);
			public virtual int getItemViewType (int position) => 0;

			public void notifyDataSetChanged ()
			{
				foreach (var v in views.ToArray ())
					v.layout ();
			}
		}

		public abstract class ViewHolder : java.lang.Object
		{
			public readonly View itemView;

			protected ViewHolder (View itemView) { this.itemView = itemView; }
		}
	}
}
