// Replacement for the bound file-browser Java library (not served by any registry here): the row
// view holders and the node contents (a file, a folder), with Java's names. Rows are built in code.
using android.view;
using android.widget;
using androidx.recyclerview.widget;
using tellh.com.recyclertreeview_lib;

namespace com.fenlenor
{
	public static class R
	{
		public static class layout
		{
			public const int item_dir = 0x7f0b0001, item_file = 0x7f0b0002, item_general = 0x7f0b0003;
		}
	}

	/// <summary>What a node of the browser holds: its name, the name shown, and for a top node the folder it is in.</summary>
	public abstract class Entry : java.lang.Object, LayoutItemType
	{
		public string name;
		public string? displayName;
		public string? directory;

		protected Entry (string name) { this.name = name; }

		public abstract int getLayoutId ();
		public override string toString () => displayName ?? name;
	}

	/// <summary>A row with an icon and a name.</summary>
	static class Rows
	{
		public static LinearLayout create (ViewGroup parent)
		{
			var row = new LinearLayout (parent.getContext ());
			row.setOrientation (LinearLayout.HORIZONTAL);
			row.addView (new ImageView (parent.getContext ()));
			row.addView (new TextView (parent.getContext ()));
			return row;
		}
	}

	/// <summary>A row of an icon and a name.</summary>
	public abstract class IconRowHolder : RecyclerView.ViewHolder
	{
		public readonly ImageView icon;
		public readonly TextView name;

		protected IconRowHolder (View rootView) : base (rootView)
		{
			icon = (ImageView) ((ViewGroup) rootView).getChildAt (0);
			name = (TextView) ((ViewGroup) rootView).getChildAt (1);
		}
	}

	public class FileViewHolder : IconRowHolder
	{
		public FileViewHolder (View rootView) : base (rootView) { }

		public class File : Entry
		{
			public File (string name) : base (name) { }

			public override int getLayoutId () => R.layout.item_file;
		}
	}

	public class FolderViewHolder : IconRowHolder
	{
		public FolderViewHolder (View rootView) : base (rootView) { }

		public class Dir : Entry
		{
			public Dir (string name) : base (name) { }

			public override int getLayoutId () => R.layout.item_dir;
		}
	}
}

namespace com.fenlenor.general
{
	public class ItemViewHolder : IconRowHolder
	{
		/// <summary>The row's menu button.</summary>
		public readonly ImageView menu;

		public ItemViewHolder (View rootView) : base (rootView) => menu = (ImageView) ((ViewGroup) rootView).getChildAt (2);
	}
}
