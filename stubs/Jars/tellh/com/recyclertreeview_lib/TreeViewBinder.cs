// Replacement for the bound tree-view Java library (not served by any registry here): the base of
// the row binders, with Java's names.
using android.view;

namespace tellh.com.recyclertreeview_lib
{
	public abstract class TreeViewBinder : java.lang.Object, LayoutItemType
	{
		public abstract int getLayoutId ();
		public abstract object provideViewHolder (View itemView);
		public abstract void bindView (object holder, int position, TreeNode node);

		/// <summary>Builds the row view of this binder's layout (the library builds its rows in code): a plain row is one text view.</summary>
		public virtual View createItemView (ViewGroup parent) => new android.widget.TextView (parent.getContext ());

		/// <summary>A row of this binder was given its node: the binder sets the listeners of its own views.</summary>
		public virtual void onItemBound (object holder, TreeNode node) { }

		/// <summary>A tap on a row of this binder; true when the binder acted on it.</summary>
		public virtual bool onItemClick (object holder, TreeNode node) => false;

		/// <summary>A long press on a row of this binder; true when the binder acted on it.</summary>
		public virtual bool onItemLongClick (object holder, TreeNode node) => false;
	}
}
