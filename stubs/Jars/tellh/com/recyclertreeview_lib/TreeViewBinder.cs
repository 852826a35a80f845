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

		/// <summary>Builds the row view of this binder's layout (the library builds its rows in code).</summary>
		public virtual View createItemView (ViewGroup parent) => new android.widget.LinearLayout (parent.getContext ());

		/// <summary>A tap on a row of this binder; true when the binder acted on it.</summary>
		public virtual bool onItemClick (object holder, TreeNode node) => false;

		/// <summary>A long press on a row of this binder; true when the binder acted on it.</summary>
		public virtual bool onItemLongClick (object holder, TreeNode node) => false;
	}
}
