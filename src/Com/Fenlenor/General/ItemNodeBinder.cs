/*
 * Exposes a Java tree-view binder class to C#, so a tree list can bind ItemViewHolder rows, report
 * a layout id and notify click, long-click and menu-click listeners. Each managed method packs its
 * arguments into JNI values and calls the matching Java method through the shared _members table.
 * Each n_ entry point goes the other way: when Java calls a method, it resolves the managed peer
 * and arguments from raw handles, so a C# override can answer. The Click and LongClick events sit
 * on top of the Java listener methods: each handler is wrapped in a new listener object, kept in a
 * dictionary keyed by the handler, and registered or unregistered on the Java side. The Java field
 * dicDrawables is read and written through a property that converts between a HashMap and an
 * IDictionary.
 */
using Android.Runtime;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Velsanor.Com.Recyclertreeview_lib;
using Java.Interop;
using Java.Lang;

namespace Com.Fenlenor.General
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenlenor.general']/class[@name='ItemNodeBinder']"
	[global::Android.Runtime.Register ("com/fenlenor/general/ItemNodeBinder", DoNotGenerateAcw=true)]
	public class ItemNodeBinder : global::Velsanor.Com.Recyclertreeview_lib.TreeViewBinder {

		/// <summary>
		/// Maps each subscribed managed handler to the listener object that wraps it, so removing
		/// the handler can find and unregister the same Java listener that adding it registered.
		/// </summary>
		private Dictionary<EventHandler<NodeClickEventArgs>, global::Com.Fenlenor.ClickListener> dicClickListeners = new Dictionary<EventHandler<NodeClickEventArgs>, global::Com.Fenlenor.ClickListener>();

		/// <summary>
		/// Same mapping for LongClick handlers, kept apart from dicClickListeners because the two
		/// events register through different Java methods.
		/// </summary>
		private Dictionary<EventHandler<NodeClickEventArgs>, global::Com.Fenlenor.LongClickListener> dicLongClickListeners = new Dictionary<EventHandler<NodeClickEventArgs>, global::Com.Fenlenor.LongClickListener>();

		/// <summary>
		/// Subscribing the same handler twice registers only one listener: the dictionary key is
		/// the handler, so a second add finds the key taken and drops its new wrapper. Handlers
		/// that compare equal as delegates share one entry.
		/// </summary>
		public event EventHandler<NodeClickEventArgs> Click
		{
			add
			{
				// A new wrapper is built on every add, even one that turns out to be a duplicate;
				// it is handed to Java only if the dictionary accepts it.
				var cl = new global::Com.Fenlenor.ClickListener();

				// Re-raises the wrapper's event with this binder as sender, so subscribers see the
				// binder rather than the listener object.
				cl.Click += (s, e) => value(this, e);

				// Registration with Java happens only after the dictionary insert succeeds, which
				// keeps the dictionary and the Java listener list in step.
				if (dicClickListeners.TryAdd(value, cl))
				{ 
					this.AddClickListener(cl); 
				}
			}
			remove
			{
				// Removing a handler that was never added, or was already removed, finds nothing
				// and makes no Java call.
				if (dicClickListeners.Remove(value, out var cl))
				{
					RemoveClickListener(cl);
				}
			}
		}

		/// <summary>
		/// Works like Click for long presses, with its own dictionary and Java add and remove
		/// methods; the same one-entry-per-handler rule holds.
		/// </summary>
		public event EventHandler<NodeClickEventArgs> LongClick
		{
			add
			{
				// Built before the duplicate check, as in Click, and discarded if TryAdd fails.
				var lcl = new global::Com.Fenlenor.LongClickListener();

				lcl.LongClick += (s, e) => value(this, e);

				if (dicLongClickListeners.TryAdd(value, lcl))
				{
					this.AddLongClickListener(lcl);
				}
			}
			remove
			{
				// Remove hands back the stored wrapper, the exact object Java was given when the
				// handler was added, and that object is what gets unregistered.
				if (dicLongClickListeners.Remove(value, out var lcl))
				{
					RemoveLongClickListener(lcl);
				}
			}
		}

		/// <summary>
		/// Lets the base TreeViewBinder path, which passes holders as plain Java objects, reach the
		/// typed overload. The as cast yields null for a holder that is not an ItemViewHolder, and
		/// that null reaches Java as a zero handle.
		/// </summary>
		public override void BindView (global::Java.Lang.Object? holder, int position, global::Velsanor.Com.Recyclertreeview_lib.TreeNode? node)
		{
			BindView (holder as global::Com.Fenlenor.General.ItemViewHolder, position, node);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor.general']/class[@name='ItemNodeBinder']/field[@name='dicDrawables']"
		[Register ("dicDrawables")]
		protected IDictionary DicDrawables {
			get {
				// Reads the Java instance field dicDrawables by name and JNI type signature, which
				// declares it a java.util.HashMap.
				global::System.IntPtr __ret = _members.InstanceFields.GetObjectValue ("dicDrawables.Ljava/util/HashMap;", this).Handle;
				// TransferLocalRef gives the returned wrapper ownership of the local reference, so
				// nothing here has to delete it.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				// Converts the managed dictionary into a local JNI reference to a Java map before
				// it is stored in the field.
				global::System.IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("dicDrawables.Ljava/util/HashMap;", this, new JniObjectReference (native_value));
				} finally {
					// Once stored, the field holds the map itself, so the temporary local
					// reference is deleted in finally, even when SetValue throws, to keep the JNI
					// local reference table from filling up.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Shared member table for the bound Java class; every field read, constructor call and
		/// method call in this class resolves its JNI IDs through it, by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenlenor/general/ItemNodeBinder", typeof (ItemNodeBinder));

		/// <summary>
		/// Raw handle of the Java class. The new modifier hides the base class's class_ref, so code
		/// that uses this name refers to this class rather than TreeViewBinder.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own member table, so inherited binding code resolves calls against
		/// this Java class and not the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class handle and the managed type for
		/// this level of the binding hierarchy; both come from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes over the given reference.
		/// </summary>
		protected ItemNodeBinder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenlenor.general']/class[@name='ItemNodeBinder']/constructor[@name='ItemNodeBinder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ItemNodeBinder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means a Java object is already attached to this peer, so the
			// constructor does not create a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// Creation takes three steps: allocate the Java object for the actual runtime type,
			// attach its handle to this wrapper, then run the Java no-argument constructor. The
			// handle is set before FinishCreateInstance so that Java callbacks made during
			// construction can find this managed peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegate for Java's getLayoutId callback. It is built on first request and cached in a
		/// static field, so later requests reuse it and it stays referenced while Java can call it.
		/// </summary>
		static Delegate? cb_getLayoutId_GetLayoutId_I;
		/// <summary>
		/// Named in the Register attribute of LayoutId; the runtime asks it for the native entry
		/// point when that property is overridden in C#.
		/// </summary>
		static Delegate GetGetLayoutIdHandler ()
		{
			if (cb_getLayoutId_GetLayoutId_I == null)
				cb_getLayoutId_GetLayoutId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLayoutId);
			return cb_getLayoutId_GetLayoutId_I;
		}

		/// <summary>
		/// Entry point Java uses for getLayoutId. It finds the managed object behind native__this
		/// without taking ownership of that reference, then returns its LayoutId, so a C# override
		/// supplies the value.
		/// </summary>
		static int n_GetLayoutId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ItemNodeBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LayoutId;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor.general']/class[@name='ItemNodeBinder']/method[@name='getLayoutId' and count(parameter)=0]"
		public override unsafe int LayoutId {
			[Register ("getLayoutId", "()I", "GetGetLayoutIdHandler")]
			get {
				const string __id = "getLayoutId.()I";
				// Calls Java's getLayoutId as a virtual method, so an overriding implementation on
				// the Java side answers when there is one.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// The listener methods below follow the same pattern as getLayoutId: a cached delegate, an
		/// n_ entry point that turns handles back into managed objects, and a managed method that
		/// calls Java.
		/// </summary>
		static Delegate? cb_addClickListener_AddClickListener_Lcom_fenlenor_ClickListener__V;
		static Delegate GetAddClickListener_Lcom_fenlenor_ClickListener_Handler ()
		{
			if (cb_addClickListener_AddClickListener_Lcom_fenlenor_ClickListener__V == null)
				cb_addClickListener_AddClickListener_Lcom_fenlenor_ClickListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddClickListener_Lcom_fenlenor_ClickListener_);
			return cb_addClickListener_AddClickListener_Lcom_fenlenor_ClickListener__V;
		}

		/// <summary>
		/// Java-to-managed path for addClickListener: the listener handle is resolved as an
		/// IClickListener before the virtual AddClickListener runs.
		/// </summary>
		static void n_AddClickListener_Lcom_fenlenor_ClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<ItemNodeBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.IClickListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.AddClickListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor.general']/class[@name='ItemNodeBinder']/method[@name='addClickListener' and count(parameter)=1 and parameter[1][@type='com.fenlenor.ClickListener']]"
		[Register ("addClickListener", "(Lcom/fenlenor/ClickListener;)V", "GetAddClickListener_Lcom_fenlenor_ClickListener_Handler")]
		public virtual unsafe void AddClickListener (global::Com.Fenlenor.IClickListener? listener)
		{
			const string __id = "addClickListener.(Lcom/fenlenor/ClickListener;)V";
			try {
				// The single argument is packed in stack memory, so the JNI call needs no heap
				// allocation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener becomes a zero handle, which Java sees as null. A non-null
				// listener must be a Java.Lang.Object, because it is cast to that type to reach
				// its handle; any other type throws InvalidCastException.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener reachable until the Java call returns, so its peer cannot be
				// collected while Java is still using the handle read from it.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Long-click registration has its own delegate and entry point, but the same shape as the
		/// click path.
		/// </summary>
		static Delegate? cb_addLongClickListener_AddLongClickListener_Lcom_fenlenor_LongClickListener__V;
		static Delegate GetAddLongClickListener_Lcom_fenlenor_LongClickListener_Handler ()
		{
			if (cb_addLongClickListener_AddLongClickListener_Lcom_fenlenor_LongClickListener__V == null)
				cb_addLongClickListener_AddLongClickListener_Lcom_fenlenor_LongClickListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddLongClickListener_Lcom_fenlenor_LongClickListener_);
			return cb_addLongClickListener_AddLongClickListener_Lcom_fenlenor_LongClickListener__V;
		}

		static void n_AddLongClickListener_Lcom_fenlenor_LongClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<ItemNodeBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is resolved as an ILongClickListener, matching the Java parameter type
			// LongClickListener.
			var listener = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.ILongClickListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.AddLongClickListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor.general']/class[@name='ItemNodeBinder']/method[@name='addLongClickListener' and count(parameter)=1 and parameter[1][@type='com.fenlenor.LongClickListener']]"
		[Register ("addLongClickListener", "(Lcom/fenlenor/LongClickListener;)V", "GetAddLongClickListener_Lcom_fenlenor_LongClickListener_Handler")]
		public virtual unsafe void AddLongClickListener (global::Com.Fenlenor.ILongClickListener? listener)
		{
			const string __id = "addLongClickListener.(Lcom/fenlenor/LongClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null and cast rules as AddClickListener: null is sent as a zero handle, and
				// other objects must be Java.Lang.Object instances.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Menu-click listeners use the same ClickListener type as plain clicks but register
		/// through addMenuClickListener. No event wraps this method, so callers register menu
		/// listeners directly.
		/// </summary>
		static Delegate? cb_addMenuClickListener_AddMenuClickListener_Lcom_fenlenor_ClickListener__V;
		static Delegate GetAddMenuClickListener_Lcom_fenlenor_ClickListener_Handler ()
		{
			if (cb_addMenuClickListener_AddMenuClickListener_Lcom_fenlenor_ClickListener__V == null)
				cb_addMenuClickListener_AddMenuClickListener_Lcom_fenlenor_ClickListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddMenuClickListener_Lcom_fenlenor_ClickListener_);
			return cb_addMenuClickListener_AddMenuClickListener_Lcom_fenlenor_ClickListener__V;
		}

		static void n_AddMenuClickListener_Lcom_fenlenor_ClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<ItemNodeBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.IClickListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.AddMenuClickListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor.general']/class[@name='ItemNodeBinder']/method[@name='addMenuClickListener' and count(parameter)=1 and parameter[1][@type='com.fenlenor.ClickListener']]"
		[Register ("addMenuClickListener", "(Lcom/fenlenor/ClickListener;)V", "GetAddMenuClickListener_Lcom_fenlenor_ClickListener_Handler")]
		public virtual unsafe void AddMenuClickListener (global::Com.Fenlenor.IClickListener? listener)
		{
			const string __id = "addMenuClickListener.(Lcom/fenlenor/ClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same packing, null and KeepAlive rules as AddClickListener.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached delegate for the three-argument bindView callback; its name spells out the Java
		/// signature of holder, int position and tree node.
		/// </summary>
		static Delegate? cb_bindView_BindView_Lcom_fenlenor_general_ItemViewHolder_ILtellh_com_recyclertreeview_lib_TreeNode__V;
		static Delegate GetBindView_Lcom_fenlenor_general_ItemViewHolder_ILtellh_com_recyclertreeview_lib_TreeNode_Handler ()
		{
			if (cb_bindView_BindView_Lcom_fenlenor_general_ItemViewHolder_ILtellh_com_recyclertreeview_lib_TreeNode__V == null)
				cb_bindView_BindView_Lcom_fenlenor_general_ItemViewHolder_ILtellh_com_recyclertreeview_lib_TreeNode__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_BindView_Lcom_fenlenor_general_ItemViewHolder_ILtellh_com_recyclertreeview_lib_TreeNode_);
			return cb_bindView_BindView_Lcom_fenlenor_general_ItemViewHolder_ILtellh_com_recyclertreeview_lib_TreeNode__V;
		}

		/// <summary>
		/// Java calls this for each row it binds. The holder and node handles are turned back into
		/// managed wrappers, position passes through as an int, and the managed BindView runs so a
		/// C# override can fill the row.
		/// </summary>
		static void n_BindView_Lcom_fenlenor_general_ItemViewHolder_ILtellh_com_recyclertreeview_lib_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder, int position, IntPtr native_node)
		{
			var __this = global::Java.Lang.Object.GetObject<ItemNodeBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var holder = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.General.ItemViewHolder> (native_holder, JniHandleOwnership.DoNotTransfer)!;
			var node = global::Java.Lang.Object.GetObject<global::Velsanor.Com.Recyclertreeview_lib.TreeNode> (native_node, JniHandleOwnership.DoNotTransfer)!;
			__this.BindView (holder, position, node);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor.general']/class[@name='ItemNodeBinder']/method[@name='bindView' and count(parameter)=3 and parameter[1][@type='com.fenlenor.general.ItemViewHolder'] and parameter[2][@type='int'] and parameter[3][@type='velsanor.com.recyclertreeview_lib.TreeNode']]"
		[Register ("bindView", "(Lcom/fenlenor/general/ItemViewHolder;ILtellh/com/recyclertreeview_lib/TreeNode;)V", "GetBindView_Lcom_fenlenor_general_ItemViewHolder_ILtellh_com_recyclertreeview_lib_TreeNode_Handler")]
		public virtual unsafe void BindView (global::Com.Fenlenor.General.ItemViewHolder? holder, int position, global::Velsanor.Com.Recyclertreeview_lib.TreeNode? node)
		{
			const string __id = "bindView.(Lcom/fenlenor/general/ItemViewHolder;ILtellh/com/recyclertreeview_lib/TreeNode;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((holder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
				// Position is passed unchanged, with no range check on this side.
				__args [1] = new JniArgumentValue (position);
				// The holder and the node each become a zero handle when null.
				__args [2] = new JniArgumentValue ((node == null) ? IntPtr.Zero : ((global::Java.Lang.Object) node).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both object arguments are kept alive until the Java call ends; position is a
				// plain value and needs no such guard.
				global::System.GC.KeepAlive (holder);
				global::System.GC.KeepAlive (node);
			}
		}

		/// <summary>
		/// Cached delegate for provideViewHolder, the only callback in this class that returns an
		/// object to Java.
		/// </summary>
		static Delegate? cb_provideViewHolder_ProvideViewHolder_Landroid_view_View__Ljava_lang_Object_;
		static Delegate GetProvideViewHolder_Landroid_view_View_Handler ()
		{
			if (cb_provideViewHolder_ProvideViewHolder_Landroid_view_View__Ljava_lang_Object_ == null)
				cb_provideViewHolder_ProvideViewHolder_Landroid_view_View__Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ProvideViewHolder_Landroid_view_View_);
			return cb_provideViewHolder_ProvideViewHolder_Landroid_view_View__Ljava_lang_Object_;
		}

		static IntPtr n_ProvideViewHolder_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_itemView)
		{
			var __this = global::Java.Lang.Object.GetObject<ItemNodeBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The row view handle is wrapped without taking ownership, because Java still owns the
			// reference it passed in.
			var itemView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_itemView, JniHandleOwnership.DoNotTransfer)!;
			// The managed result becomes a new local reference for Java to take over; a null
			// result becomes a zero handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ProvideViewHolder (itemView));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor.general']/class[@name='ItemNodeBinder']/method[@name='provideViewHolder' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("provideViewHolder", "(Landroid/view/View;)Ljava/lang/Object;", "GetProvideViewHolder_Landroid_view_View_Handler")]
		public override unsafe global::Java.Lang.Object ProvideViewHolder (global::Android.Views.View? itemView)
		{
			const string __id = "provideViewHolder.(Landroid/view/View;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((itemView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) itemView).Handle);
				// Java returns the holder typed only as Object, so callers cast it to the holder
				// type they expect.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the new wrapper, so no
				// manual delete is needed here.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Only itemView needs guarding; the result is already held by its wrapper.
				global::System.GC.KeepAlive (itemView);
			}
		}

		/// <summary>
		/// Removal mirrors addition for each listener kind. The Click and LongClick event removers
		/// reach these methods with the exact wrapper object that was registered earlier.
		/// </summary>
		static Delegate? cb_removeClickListener_RemoveClickListener_Lcom_fenlenor_ClickListener__V;
		static Delegate GetRemoveClickListener_Lcom_fenlenor_ClickListener_Handler ()
		{
			if (cb_removeClickListener_RemoveClickListener_Lcom_fenlenor_ClickListener__V == null)
				cb_removeClickListener_RemoveClickListener_Lcom_fenlenor_ClickListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveClickListener_Lcom_fenlenor_ClickListener_);
			return cb_removeClickListener_RemoveClickListener_Lcom_fenlenor_ClickListener__V;
		}

		/// <summary>
		/// Resolves the listener handle to a managed IClickListener before calling
		/// RemoveClickListener.
		/// </summary>
		static void n_RemoveClickListener_Lcom_fenlenor_ClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<ItemNodeBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.IClickListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveClickListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor.general']/class[@name='ItemNodeBinder']/method[@name='removeClickListener' and count(parameter)=1 and parameter[1][@type='com.fenlenor.ClickListener']]"
		[Register ("removeClickListener", "(Lcom/fenlenor/ClickListener;)V", "GetRemoveClickListener_Lcom_fenlenor_ClickListener_Handler")]
		public virtual unsafe void RemoveClickListener (global::Com.Fenlenor.IClickListener? listener)
		{
			const string __id = "removeClickListener.(Lcom/fenlenor/ClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener's handle is sent to Java as it is; a null listener is sent as a
				// zero handle.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Long-click removal path; the LongClick event's remove accessor ends up here.
		/// </summary>
		static Delegate? cb_removeLongClickListener_RemoveLongClickListener_Lcom_fenlenor_LongClickListener__V;
		static Delegate GetRemoveLongClickListener_Lcom_fenlenor_LongClickListener_Handler ()
		{
			if (cb_removeLongClickListener_RemoveLongClickListener_Lcom_fenlenor_LongClickListener__V == null)
				cb_removeLongClickListener_RemoveLongClickListener_Lcom_fenlenor_LongClickListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveLongClickListener_Lcom_fenlenor_LongClickListener_);
			return cb_removeLongClickListener_RemoveLongClickListener_Lcom_fenlenor_LongClickListener__V;
		}

		static void n_RemoveLongClickListener_Lcom_fenlenor_LongClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<ItemNodeBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolved as an ILongClickListener, matching the Java parameter type
			// LongClickListener.
			var listener = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.ILongClickListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveLongClickListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor.general']/class[@name='ItemNodeBinder']/method[@name='removeLongClickListener' and count(parameter)=1 and parameter[1][@type='com.fenlenor.LongClickListener']]"
		[Register ("removeLongClickListener", "(Lcom/fenlenor/LongClickListener;)V", "GetRemoveLongClickListener_Lcom_fenlenor_LongClickListener_Handler")]
		public virtual unsafe void RemoveLongClickListener (global::Com.Fenlenor.ILongClickListener? listener)
		{
			const string __id = "removeLongClickListener.(Lcom/fenlenor/LongClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Menu-click removal, paired with AddMenuClickListener; neither event calls it.
		/// </summary>
		static Delegate? cb_removeMenuClickListener_RemoveMenuClickListener_Lcom_fenlenor_ClickListener__V;
		static Delegate GetRemoveMenuClickListener_Lcom_fenlenor_ClickListener_Handler ()
		{
			if (cb_removeMenuClickListener_RemoveMenuClickListener_Lcom_fenlenor_ClickListener__V == null)
				cb_removeMenuClickListener_RemoveMenuClickListener_Lcom_fenlenor_ClickListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveMenuClickListener_Lcom_fenlenor_ClickListener_);
			return cb_removeMenuClickListener_RemoveMenuClickListener_Lcom_fenlenor_ClickListener__V;
		}

		static void n_RemoveMenuClickListener_Lcom_fenlenor_ClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<ItemNodeBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener handle is resolved as an IClickListener, the same type menu listeners
			// are added with.
			var listener = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.IClickListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveMenuClickListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor.general']/class[@name='ItemNodeBinder']/method[@name='removeMenuClickListener' and count(parameter)=1 and parameter[1][@type='com.fenlenor.ClickListener']]"
		[Register ("removeMenuClickListener", "(Lcom/fenlenor/ClickListener;)V", "GetRemoveMenuClickListener_Lcom_fenlenor_ClickListener_Handler")]
		public virtual unsafe void RemoveMenuClickListener (global::Com.Fenlenor.IClickListener? listener)
		{
			const string __id = "removeMenuClickListener.(Lcom/fenlenor/ClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// As in every wrapper here, the listener is kept alive for the whole Java call.
				global::System.GC.KeepAlive (listener);
			}
		}
	}
}
