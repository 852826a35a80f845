// Replacement for the bound tree-view Java library (not served by any registry here): the
// RecyclerView adapter whose rows are the expanded part of the tree, with Java's names.
using System.Linq;
using android.view;
using android.widget;
using androidx.recyclerview.widget;
using java.util;

namespace tellh.com.recyclertreeview_lib
{
	public class TreeViewAdapter : RecyclerView.Adapter, Filterable
	{
		public TreeNode? currentFolderNode;
		public List displayNodes = new ArrayList ();
		public List displayNodesFull = new ArrayList ();

		List roots;
		readonly List viewBinders;
		OnTreeNodeListener? onTreeNodeListener;
		global::com.fenlenor.FileBrowserView? fileBrowser;
		bool collapseChildWhileCollapseParent;
		int padding = 30;
		string filterText = "";

		public interface OnTreeNodeListener
		{
			bool onClick (TreeNode node, RecyclerView.ViewHolder holder);
			bool onLongClick (TreeNode node, RecyclerView.ViewHolder holder);
			void onToggle (bool isExpand, RecyclerView.ViewHolder holder);
		}

		public TreeViewAdapter (List viewBinders) : this (new ArrayList (), viewBinders) { }

		public TreeViewAdapter (List nodes, List viewBinders)
		{
			roots = nodes;
			this.viewBinders = viewBinders;
			rebuild ();
		}

		public virtual Iterator getDisplayNodesIterator () => displayNodes.iterator ();
		public virtual global::com.fenlenor.FileBrowserView? getFileBrowser () => fileBrowser;
		public virtual void setFileBrowser (global::com.fenlenor.FileBrowserView? fb) => fileBrowser = fb;
		public virtual void setOnTreeNodeListener (OnTreeNodeListener? onTreeNodeListener) => this.onTreeNodeListener = onTreeNodeListener;
		public virtual void ifCollapseChildWhileCollapseParent (bool toCollapseChild) => collapseChildWhileCollapseParent = toCollapseChild;
		public override int getItemCount () => displayNodes.size ();
		public override int getItemViewType (int position) => ((TreeNode) displayNodes.get (position)!).getContent ().getLayoutId ();

		public virtual void setPadding (int padding)
		{
			this.padding = padding;
			notifyDataSetChanged ();
		}

		TreeViewBinder binderFor (int layoutId)
		{
			foreach (TreeViewBinder b in viewBinders)
				if (b.getLayoutId () == layoutId)
					return b;
			throw new System.InvalidOperationException ("no view binder for layout " + layoutId);
		}

		public override RecyclerView.ViewHolder onCreateViewHolder (ViewGroup parent, int viewType)
		{
			var binder = binderFor (viewType);
			return (RecyclerView.ViewHolder) binder.provideViewHolder (binder.createItemView (parent));
		}

		public override void onBindViewHolder (RecyclerView.ViewHolder holder, int position)
		{
			var node = (TreeNode) displayNodes.get (position)!;
			var binder = binderFor (node.getContent ().getLayoutId ());
			holder.itemView.setPadding (node.getHeight () * padding, 3, 3, 3);
			var listener = new RowListener (this, holder, node, binder);
			holder.itemView.setOnClickListener (listener);
			holder.itemView.setOnLongClickListener (listener);
			binder.onItemBound (holder, node);
			binder.bindView (holder, position, node);
		}

		public virtual void onBindViewHolder (RecyclerView.ViewHolder holder, int position, List payloads) => onBindViewHolder (holder, position);

		/// <summary>A tap on a row toggles its node unless the listener took the tap or the binder acted on it; a long press goes to the listener, else to the binder.</summary>
		sealed class RowListener : java.lang.Object, View.OnClickListener, View.OnLongClickListener
		{
			readonly TreeViewAdapter adapter;
			readonly RecyclerView.ViewHolder holder;
			readonly TreeNode node;
			readonly TreeViewBinder binder;

			public RowListener (TreeViewAdapter adapter, RecyclerView.ViewHolder holder, TreeNode node, TreeViewBinder binder)
			{
				this.adapter = adapter;
				this.holder = holder;
				this.node = node;
				this.binder = binder;
			}

			public void onClick (View v)
			{
				var listener = adapter.onTreeNodeListener;
				if (listener != null && listener.onClick (node, holder))
					return;
				var wasExpanded = node.isExpand ();
				if (!binder.onItemClick (holder, node) && !node.isLeaf ()) {
					if (wasExpanded)
						adapter.collapseNode (node);
					else
						adapter.expandNode (node);
				}
				if (node.isExpand () != wasExpanded)
					listener?.onToggle (node.isExpand (), holder);
			}

			public bool onLongClick (View v)
			{
				var listener = adapter.onTreeNodeListener;
				if (listener != null && listener.onLongClick (node, holder))
					return true;
				return binder.onItemLongClick (holder, node);
			}
		}

		public virtual void expandNode (TreeNode pNode)
		{
			pNode.expand ();
			refresh ();
		}

		public virtual void collapseNode (TreeNode pNode)
		{
			if (collapseChildWhileCollapseParent)
				pNode.collapseAll ();
			else
				pNode.collapse ();
			refresh ();
		}

		/// <summary>Collapses the nodes beside pNode (its parent's other children).</summary>
		public virtual void collapseBrotherNode (TreeNode pNode)
		{
			var brothers = pNode.getParent ()?.getChildList () ?? roots;
			foreach (TreeNode n in brothers)
				if (n != pNode)
					n.collapse ();
			refresh ();
		}

		public virtual void collapseAll ()
		{
			foreach (TreeNode n in roots)
				n.collapseAll ();
			refresh ();
		}

		public virtual void refresh (List treeNodes)
		{
			roots = treeNodes;
			refresh ();
		}

		/// <summary>Shows the expanded part of the tree again.</summary>
		public virtual void refresh ()
		{
			rebuild ();
			notifyDataSetChanged ();
		}

		void rebuild ()
		{
			displayNodesFull = new ArrayList ();
			foreach (TreeNode n in roots)
				addDisplayed (n);
			applyFilter ();
		}

		void addDisplayed (TreeNode node)
		{
			displayNodesFull.add (node);
			if (node.isExpand ())
				foreach (TreeNode child in node.getChildList ())
					addDisplayed (child);
		}

		void applyFilter ()
		{
			displayNodes = filterText.Length == 0 ? displayNodesFull
				: new ArrayList (displayNodesFull.Where (n => ((TreeNode) n!).getContent ().ToString ()!.Contains (filterText, System.StringComparison.OrdinalIgnoreCase)));
		}

		public virtual Filter getFilter () => new NameFilter (this);

		/// <summary>Keeps the rows whose name contains the text, ignoring case; an empty text shows all.</summary>
		sealed class NameFilter : Filter
		{
			readonly TreeViewAdapter adapter;

			public NameFilter (TreeViewAdapter adapter) { this.adapter = adapter; }

			/// <summary>
			/// Android's Filter runs performFiltering on a worker thread, takes a CharSequence,
			/// returns FilterResults and leaves the update to publishResults on the main thread.
			/// This override takes a string, returns nothing, and itself stores the text, refilters
			/// and notifies the adapter, with no publishResults step.
			/// </summary>
			protected override void performFiltering (string constraint)
			{
				adapter.filterText = constraint;
				adapter.applyFilter ();
				adapter.notifyDataSetChanged ();
			}
		}
	}
}
