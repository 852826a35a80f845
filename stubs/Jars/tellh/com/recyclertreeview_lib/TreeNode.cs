// Replacement for the bound tree-view Java library (not served by any registry here): a node of
// the tree, with Java's names, written from the binding's callers.
using java.util;

namespace tellh.com.recyclertreeview_lib
{
	public interface LayoutItemType
	{
		int getLayoutId ();
	}

	public class TreeNode : java.lang.Object
	{
		LayoutItemType content;
		TreeNode? parent;
		List childList = new ArrayList ();
		bool isExpanded;
		bool locked;

		public TreeNode (LayoutItemType content) { this.content = content; }

		public virtual List getChildList () => childList;
		public virtual void setChildList (List childList) => this.childList = childList;
		public virtual LayoutItemType getContent () => content;
		public virtual void setContent (LayoutItemType content) => this.content = content;
		public virtual TreeNode? getParent () => parent;
		public virtual void setParent (TreeNode? parent) => this.parent = parent;
		/// <summary>The depth below the top: 0 for a node without parent.</summary>
		public virtual int getHeight () => parent == null ? 0 : parent.getHeight () + 1;
		public virtual bool isExpand () => isExpanded;
		public virtual bool isLeaf () => childList.isEmpty ();
		public virtual bool isLocked () => locked;
		public virtual bool isRoot () => parent == null;

		public virtual TreeNode addChild (TreeNode node)
		{
			childList.add (node);
			node.setParent (this);
			return this;
		}

		public virtual TreeNode prependChild (TreeNode node)
		{
			childList.add (0, node);
			node.setParent (this);
			return this;
		}

		/// <summary>Puts a folder child first.</summary>
		public virtual TreeNode prependFolderChild (TreeNode node) => prependChild (node);

		/// <summary>Puts a file child first among the children of its kind (same layout), after the folders.</summary>
		public virtual TreeNode prependFileChild (TreeNode node)
		{
			var index = 0;
			while (index < childList.size () && ((TreeNode) childList.get (index)!).getContent ().getLayoutId () != node.getContent ().getLayoutId ())
				index++;
			childList.add (index, node);
			node.setParent (this);
			return this;
		}

		public virtual void removeChild (TreeNode node)
		{
			if (childList.remove (node))
				node.setParent (null);
		}

		// A locked node keeps its expanded state.
		public virtual void expand ()
		{
			if (!locked)
				isExpanded = true;
		}

		public virtual void collapse ()
		{
			if (!locked)
				isExpanded = false;
		}

		public virtual bool toggle ()
		{
			if (!locked)
				isExpanded = !isExpanded;
			return isExpanded;
		}

		public virtual void expandAll ()
		{
			expand ();
			foreach (TreeNode child in childList)
				child.expandAll ();
		}

		public virtual void collapseAll ()
		{
			collapse ();
			foreach (TreeNode child in childList)
				child.collapseAll ();
		}

		public virtual TreeNode @lock ()
		{
			locked = true;
			return this;
		}

		public virtual TreeNode unlock ()
		{
			locked = false;
			return this;
		}
	}
}
