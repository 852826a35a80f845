// Replacement for the bound file-browser Java library (not served by any registry here): the row
// binders of files, folders and plain items, with Java's names.
using android.view;
using java.util;
using tellh.com.recyclertreeview_lib;

namespace com.fenlenor
{
	/// <summary>What the three binders share: their listeners, notified when a row is tapped, long-pressed or its menu used.</summary>
	public abstract class ListenerBinder : TreeViewBinder
	{
		protected HashMap dicDrawables = new HashMap ();
		readonly List clickListeners = new ArrayList ();
		readonly List longClickListeners = new ArrayList ();
		readonly List menuClickListeners = new ArrayList ();

		public virtual void addClickListener (ClickListener listener) => clickListeners.add (listener);
		public virtual void removeClickListener (ClickListener listener) => clickListeners.remove (listener);
		public virtual void addLongClickListener (LongClickListener listener) => longClickListeners.add (listener);
		public virtual void removeLongClickListener (LongClickListener listener) => longClickListeners.remove (listener);
		public virtual void addMenuClickListener (ClickListener listener) => menuClickListeners.add (listener);
		public virtual void removeMenuClickListener (ClickListener listener) => menuClickListeners.remove (listener);

		public override View createItemView (ViewGroup parent) => Rows.create (parent);

		public override bool onItemClick (object holder, TreeNode node)
		{
			foreach (ClickListener l in clickListeners)
				l.onClick (holder, node);
			return false;
		}

		public override bool onItemLongClick (object holder, TreeNode node)
		{
			foreach (LongClickListener l in longClickListeners)
				l.onLongClick (holder, node);
			return longClickListeners.size () > 0;
		}

		internal void menuClicked (object holder, TreeNode node)
		{
			foreach (ClickListener l in menuClickListeners)
				l.onClick (holder, node);
		}

		protected int drawableFor (string key, int fallback) => dicDrawables.get (key) is int id ? id : fallback;
	}

	public class FileNodeBinder : ListenerBinder
	{
		protected FileBrowserView hostView;

		public FileNodeBinder (FileBrowserView hostView) { this.hostView = hostView; }

		public override int getLayoutId () => R.layout.item_file;
		public override object provideViewHolder (View itemView) => new FileViewHolder (itemView);
		public override void bindView (object holder, int position, TreeNode node) => bindView ((FileViewHolder) holder, position, node);

		public virtual void bindView (FileViewHolder holder, int position, TreeNode node)
		{
			var name = NodeUtils.getNodeName (node);
			holder.name.setText (NodeUtils.getNodeDisplay (node));
			holder.icon.setImageResource (drawableFor (System.IO.Path.GetExtension (name).TrimStart ('.').ToLowerInvariant (), 1));
		}

		public override bool onItemClick (object holder, TreeNode node)
		{
			base.onItemClick (holder, node);
			hostView.onFileClick ((FileViewHolder) holder, node);
			return true;
		}

		public override bool onItemLongClick (object holder, TreeNode node)
		{
			var handled = base.onItemLongClick (holder, node);
			var menu = hostView.createFileMenu ((FileViewHolder) holder, node);
			menu?.show ();
			return handled || menu != null;
		}
	}

	public class FolderNodeBinder : ListenerBinder
	{
		protected FileBrowserView hostView;

		public FolderNodeBinder (FileBrowserView hostView) { this.hostView = hostView; }

		public override int getLayoutId () => R.layout.item_dir;
		public override object provideViewHolder (View itemView) => new FolderViewHolder (itemView);
		public override void bindView (object holder, int position, TreeNode node) => bindView ((FolderViewHolder) holder, position, node);

		public virtual void bindView (FolderViewHolder holder, int position, TreeNode node)
		{
			holder.name.setText (NodeUtils.getNodeDisplay (node));
			holder.icon.setImageResource (drawableFor (node.isExpand () ? "open" : "closed", node.isExpand () ? 3 : 2));
		}

		public override bool onItemClick (object holder, TreeNode node)
		{
			base.onItemClick (holder, node);
			hostView.onFolderClick ((FolderViewHolder) holder, node);
			return true;
		}

		public override bool onItemLongClick (object holder, TreeNode node)
		{
			var handled = base.onItemLongClick (holder, node);
			var menu = hostView.createDirectoryMenu ((FolderViewHolder) holder, node);
			menu?.show ();
			return handled || menu != null;
		}
	}
}

namespace com.fenlenor.general
{
	/// <summary>Binds rows of plain items: the content's text.</summary>
	public class ItemNodeBinder : ListenerBinder
	{
		public ItemNodeBinder () { }

		public override int getLayoutId () => R.layout.item_general;
		public override object provideViewHolder (View itemView) => new ItemViewHolder (itemView);
		public override void bindView (object holder, int position, TreeNode node) => bindView ((ItemViewHolder) holder, position, node);

		public virtual void bindView (ItemViewHolder holder, int position, TreeNode node) => holder.name.setText (node.getContent ().ToString ());

		/// <summary>An item row also has a menu button; tapping it calls the menu-click listeners.</summary>
		public override View createItemView (ViewGroup parent)
		{
			var row = Rows.create (parent);
			row.addView (new android.widget.ImageView (parent.getContext ()));
			return row;
		}

		public override void onItemBound (object holder, TreeNode node)
		{
			if (holder is ItemViewHolder h)
				h.menu.setOnClickListener (new Listener (() => menuClicked (holder, node)));
		}
	}
}
