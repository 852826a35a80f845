/*
 * Binds the Java class com/fenlenor/FolderNodeBinder, a TreeViewBinder subclass, into managed code
 * over JNI. Calls made from C# go through the static _members table, which looks up each Java
 * field or method by name and signature and invokes it on the Java object behind this instance.
 * Calls from Java into a managed subclass arrive at the static n_ trampolines, which the runtime
 * finds through the handler name in each Register attribute. These trampolines wrap the raw
 * handles and call the matching virtual member, so a C# override answers Java. Two Java fields,
 * the drawable map and the host view, are read and written through properties.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Java.Interop;

namespace Com.Fenlenor {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenlenor']/class[@name='FolderNodeBinder']"
	[Register ("com/fenlenor/FolderNodeBinder", DoNotGenerateAcw=true)]
	public class FolderNodeBinder : global::Velsanor.Com.Recyclertreeview_lib.TreeViewBinder {

		public override void BindView (global::Java.Lang.Object holder, int position, global::Velsanor.Com.Recyclertreeview_lib.TreeNode node)
		{
			// A holder that is not a FolderViewHolder becomes null through the as cast. The typed
			// overload then sends a Java null for it rather than throwing.
			BindView (holder as FolderViewHolder, position, node);
		}

		// Java field dicDrawables
		[Register ("dicDrawables")]
		protected global::System.Collections.IDictionary DicDrawables {
		get {
			// Each read fetches the Java HashMap field anew and wraps its reference.
			// TransferLocalRef gives the local reference to the wrapper, which releases it, and a
			// null field gives a null dictionary.
			var __ret = JavaDictionary.FromJniHandle(_members.InstanceFields.GetObjectValue ("dicDrawables.Ljava/util/HashMap;", this).Handle, JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
		set {
			// The value becomes a temporary local reference for the JNI field write. The finally
			// deletes that reference even when SetValue throws, because the Java field holds its
			// own reference once set.
			IntPtr native_value = JavaDictionary.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue ("dicDrawables.Ljava/util/HashMap;", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

		// Java field hostView
		[Register ("hostView")]
		protected global::Com.Fenlenor.FileBrowserView? HostView {
			get {
				const string __id = "hostView.Lcom/fenlenor/FileBrowserView;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObject reuses the managed peer already registered for that Java object when
				// there is one, and otherwise creates a wrapper. A null field yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "hostView.Lcom/fenlenor/FileBrowserView;";
				// This follows the same local-reference pattern as the DicDrawables setter. A null
				// value writes a Java null, and the temporary reference is freed in the finally.
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handle of the Java class com/fenlenor/FolderNodeBinder, taken from the shared _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this class's own member table, so lookups made by the base plumbing resolve
			// against com/fenlenor/FolderNodeBinder rather than the parent binder.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType name the Java class and managed type this binding
			// covers. The base Java.Lang.Object plumbing uses them to tell a plain
			// FolderNodeBinder apart from a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java FolderNodeBinder that already exists.
		/// The transfer value says whether the wrapper takes over the given reference.
		/// </summary>
		protected FolderNodeBinder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenlenor']/class[@name='FolderNodeBinder']/constructor[@name='FolderNodeBinder' and count(parameter)=1 and parameter[1][@type='com.fenlenor.FileBrowserView']]"
		[Register (".ctor", "(Lcom/fenlenor/FileBrowserView;)V", "")]
		public unsafe FolderNodeBinder (global::Com.Fenlenor.FileBrowserView? hostView) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The signature string selects the Java constructor that takes a single
			// FileBrowserView.
			const string __id = "(Lcom/fenlenor/FileBrowserView;)V";

			// A handle is already set when the Java side created the object first and is now
			// activating its managed peer. Running the creation steps again would make a second
			// Java instance, so they are skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null hostView is sent to Java as null, and a non-null one lends its existing
				// handle without transferring it.
				__args [0] = new JniArgumentValue ((hostView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hostView).Handle);
				// StartCreateInstance uses this object's runtime type, so a managed subclass gets
				// an instance of its own Java class. SetHandle adopts the returned local
				// reference, and FinishCreateInstance completes construction with the same
				// argument block.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// KeepAlive keeps the managed hostView reachable until construction returns, so
				// the collector cannot release the handle placed in the argument mid-call.
				GC.KeepAlive (hostView);
			}
		}

		/// <summary>
		/// This field caches the delegate for the getLayoutId callback. It is built on the first
		/// request and then reused, so one delegate stays referenced for as long as Java may call
		/// it.
		/// </summary>
		static Delegate? cb_getLayoutId_GetLayoutId_I;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given as the third argument of the Register
		/// attribute on LayoutId. It uses the method when linking Java's getLayoutId to
		/// n_GetLayoutId.
		/// </summary>
		static Delegate GetGetLayoutIdHandler ()
		{
			if (cb_getLayoutId_GetLayoutId_I == null)
				cb_getLayoutId_GetLayoutId_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetLayoutId));
			return cb_getLayoutId_GetLayoutId_I;
		}

		/// <summary>
		/// This is the entry point when Java calls getLayoutId on an object with a managed peer.
		/// The receiver is looked up with DoNotTransfer because the JNI caller owns that reference.
		/// The virtual LayoutId is then read, so a C# override supplies the answer.
		/// </summary>
		static int n_GetLayoutId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fenlenor.FolderNodeBinder __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FolderNodeBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LayoutId;
		}
#pragma warning restore 0169

		public override unsafe int LayoutId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FolderNodeBinder']/method[@name='getLayoutId' and count(parameter)=0]"
			[Register ("getLayoutId", "()I", "GetGetLayoutIdHandler")]
			get {
				const string __id = "getLayoutId.()I";
			try {
					// InvokeVirtualInt32Method calls getLayoutId virtually when this object is
					// exactly a FolderNodeBinder. For a managed subclass it calls nonvirtually on
					// this class, so a subclass calling base.LayoutId reaches the Java code
					// instead of looping back through n_GetLayoutId.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// The add, remove and bindView members below repeat the LayoutId arrangement: a cached
		/// delegate, a connector named in the Register attribute, a static trampoline called from
		/// Java, and a managed virtual that invokes the Java method.
		/// </summary>
		static Delegate? cb_addClickListener_AddClickListener_Lcom_fenlenor_ClickListener__V;
#pragma warning disable 0169
		static Delegate GetAddClickListener_Lcom_fenlenor_ClickListener_Handler ()
		{
			if (cb_addClickListener_AddClickListener_Lcom_fenlenor_ClickListener__V == null)
				cb_addClickListener_AddClickListener_Lcom_fenlenor_ClickListener__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_AddClickListener_Lcom_fenlenor_ClickListener_));
			return cb_addClickListener_AddClickListener_Lcom_fenlenor_ClickListener__V;
		}

		static void n_AddClickListener_Lcom_fenlenor_ClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Fenlenor.FolderNodeBinder __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FolderNodeBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener arrives as an interface type. GetObject resolves it to its managed peer
			// or a wrapper without taking over the caller's reference.
			global::Com.Fenlenor.IClickListener? listener = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.IClickListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddClickListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FolderNodeBinder']/method[@name='addClickListener' and count(parameter)=1 and parameter[1][@type='com.fenlenor.ClickListener']]"
		[Register ("addClickListener", "(Lcom/fenlenor/ClickListener;)V", "GetAddClickListener_Lcom_fenlenor_ClickListener_Handler")]
		public virtual unsafe void AddClickListener (global::Com.Fenlenor.IClickListener? listener)
		{
			const string __id = "addClickListener.(Lcom/fenlenor/ClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is passed to Java as null, and a non-null one lends its handle
				// without transferring ownership.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// This keeps the listener reachable until the Java call returns, so the handle in
				// the argument block stays valid.
				GC.KeepAlive (listener);
			}
		}

		static Delegate? cb_addLongClickListener_AddLongClickListener_Lcom_fenlenor_LongClickListener__V;
#pragma warning disable 0169
		static Delegate GetAddLongClickListener_Lcom_fenlenor_LongClickListener_Handler ()
		{
			if (cb_addLongClickListener_AddLongClickListener_Lcom_fenlenor_LongClickListener__V == null)
				cb_addLongClickListener_AddLongClickListener_Lcom_fenlenor_LongClickListener__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_AddLongClickListener_Lcom_fenlenor_LongClickListener_));
			return cb_addLongClickListener_AddLongClickListener_Lcom_fenlenor_LongClickListener__V;
		}

		static void n_AddLongClickListener_Lcom_fenlenor_LongClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Fenlenor.FolderNodeBinder __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FolderNodeBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This has the same shape as the click-listener trampoline, but the argument is
			// resolved as an ILongClickListener.
			global::Com.Fenlenor.ILongClickListener? listener = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.ILongClickListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddLongClickListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FolderNodeBinder']/method[@name='addLongClickListener' and count(parameter)=1 and parameter[1][@type='com.fenlenor.LongClickListener']]"
		[Register ("addLongClickListener", "(Lcom/fenlenor/LongClickListener;)V", "GetAddLongClickListener_Lcom_fenlenor_LongClickListener_Handler")]
		public virtual unsafe void AddLongClickListener (global::Com.Fenlenor.ILongClickListener? listener)
		{
			const string __id = "addLongClickListener.(Lcom/fenlenor/LongClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// The call dispatches to Java addLongClickListener under the same
				// virtual-versus-nonvirtual rule described for LayoutId.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		static Delegate? cb_addMenuClickListener_AddMenuClickListener_Lcom_fenlenor_ClickListener__V;
#pragma warning disable 0169
		static Delegate GetAddMenuClickListener_Lcom_fenlenor_ClickListener_Handler ()
		{
			if (cb_addMenuClickListener_AddMenuClickListener_Lcom_fenlenor_ClickListener__V == null)
				cb_addMenuClickListener_AddMenuClickListener_Lcom_fenlenor_ClickListener__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_AddMenuClickListener_Lcom_fenlenor_ClickListener_));
			return cb_addMenuClickListener_AddMenuClickListener_Lcom_fenlenor_ClickListener__V;
		}

		static void n_AddMenuClickListener_Lcom_fenlenor_ClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Fenlenor.FolderNodeBinder __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FolderNodeBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Menu listeners use the same IClickListener type as plain clicks. They are routed to
			// a separate Java method, addMenuClickListener, so the two registrations stay
			// distinct.
			global::Com.Fenlenor.IClickListener? listener = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.IClickListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddMenuClickListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FolderNodeBinder']/method[@name='addMenuClickListener' and count(parameter)=1 and parameter[1][@type='com.fenlenor.ClickListener']]"
		[Register ("addMenuClickListener", "(Lcom/fenlenor/ClickListener;)V", "GetAddMenuClickListener_Lcom_fenlenor_ClickListener_Handler")]
		public virtual unsafe void AddMenuClickListener (global::Com.Fenlenor.IClickListener? listener)
		{
			const string __id = "addMenuClickListener.(Lcom/fenlenor/ClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// This goes to addMenuClickListener rather than addClickListener, because the
				// signature string in __id decides which Java method runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		static Delegate? cb_bindView_BindView_Lcom_fenlenor_FolderViewHolder_ILtellh_com_recyclertreeview_lib_TreeNode__V;
#pragma warning disable 0169
		static Delegate GetBindView_Lcom_fenlenor_FolderViewHolder_ILtellh_com_recyclertreeview_lib_TreeNode_Handler ()
		{
			if (cb_bindView_BindView_Lcom_fenlenor_FolderViewHolder_ILtellh_com_recyclertreeview_lib_TreeNode__V == null)
				cb_bindView_BindView_Lcom_fenlenor_FolderViewHolder_ILtellh_com_recyclertreeview_lib_TreeNode__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLIL_V (n_BindView_Lcom_fenlenor_FolderViewHolder_ILtellh_com_recyclertreeview_lib_TreeNode_));
			return cb_bindView_BindView_Lcom_fenlenor_FolderViewHolder_ILtellh_com_recyclertreeview_lib_TreeNode__V;
		}

		/// <summary>
		/// Java's bindView lands here. Position is a plain int that needs no conversion, while
		/// holder and node are wrapped without taking ownership.
		/// </summary>
		static void n_BindView_Lcom_fenlenor_FolderViewHolder_ILtellh_com_recyclertreeview_lib_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder, int position, IntPtr native_node)
		{
			global::Com.Fenlenor.FolderNodeBinder __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FolderNodeBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ! only silences nullability warnings, so a null Java argument still arrives here
			// as null.
			global::Com.Fenlenor.FolderViewHolder holder = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FolderViewHolder> (native_holder, JniHandleOwnership.DoNotTransfer)!;
			global::Velsanor.Com.Recyclertreeview_lib.TreeNode node = global::Java.Lang.Object.GetObject<global::Velsanor.Com.Recyclertreeview_lib.TreeNode> (native_node, JniHandleOwnership.DoNotTransfer)!;
			__this.BindView (holder, position, node);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FolderNodeBinder']/method[@name='bindView' and count(parameter)=3 and parameter[1][@type='com.fenlenor.FolderViewHolder'] and parameter[2][@type='int'] and parameter[3][@type='velsanor.com.recyclertreeview_lib.TreeNode']]"
		[Register ("bindView", "(Lcom/fenlenor/FolderViewHolder;ILtellh/com/recyclertreeview_lib/TreeNode;)V", "GetBindView_Lcom_fenlenor_FolderViewHolder_ILtellh_com_recyclertreeview_lib_TreeNode_Handler")]
		public virtual unsafe void BindView (global::Com.Fenlenor.FolderViewHolder holder, int position, global::Velsanor.Com.Recyclertreeview_lib.TreeNode node)
		{
			// The signature names TreeNode under tellh/com/recyclertreeview_lib while the managed
			// TreeNode lives in another namespace. Only this string has to match the Java
			// declaration for the lookup to find the method.
			const string __id = "bindView.(Lcom/fenlenor/FolderViewHolder;ILtellh/com/recyclertreeview_lib/TreeNode;)V";
			try {
				// The three argument slots follow the Java parameter order: holder handle,
				// position, then node handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((holder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
				__args [1] = new JniArgumentValue (position);
				__args [2] = new JniArgumentValue ((node == null) ? IntPtr.Zero : ((global::Java.Lang.Object) node).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both objects are kept alive until the call returns. Position is a value copied
				// into the argument block and needs no such care.
				GC.KeepAlive (holder);
				GC.KeepAlive (node);
			}
		}

		static Delegate? cb_provideViewHolder_ProvideViewHolder_Landroid_view_View__Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetProvideViewHolder_Landroid_view_View_Handler ()
		{
			if (cb_provideViewHolder_ProvideViewHolder_Landroid_view_View__Ljava_lang_Object_ == null)
				cb_provideViewHolder_ProvideViewHolder_Landroid_view_View__Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_ProvideViewHolder_Landroid_view_View_));
			return cb_provideViewHolder_ProvideViewHolder_Landroid_view_View__Ljava_lang_Object_;
		}

		static IntPtr n_ProvideViewHolder_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_itemView)
		{
			global::Com.Fenlenor.FolderNodeBinder __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FolderNodeBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The view handle is borrowed from the JNI caller, so it is wrapped with
			// DoNotTransfer.
			global::Android.Views.View? itemView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_itemView, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? __ret = __this.ProvideViewHolder (itemView);
			// The result becomes a new local reference that is returned to Java as the method
			// result. A null result becomes a Java null.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FolderNodeBinder']/method[@name='provideViewHolder' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("provideViewHolder", "(Landroid/view/View;)Ljava/lang/Object;", "GetProvideViewHolder_Landroid_view_View_Handler")]
		public override unsafe global::Java.Lang.Object? ProvideViewHolder (global::Android.Views.View? itemView)
		{
			const string __id = "provideViewHolder.(Landroid/view/View;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((itemView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) itemView).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets the wrapper own the returned local reference. The result
				// is typed only as Java.Lang.Object, so callers must cast it to the holder type
				// they expect.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (itemView);
			}
		}

		static Delegate? cb_removeClickListener_RemoveClickListener_Lcom_fenlenor_ClickListener__V;
#pragma warning disable 0169
		static Delegate GetRemoveClickListener_Lcom_fenlenor_ClickListener_Handler ()
		{
			if (cb_removeClickListener_RemoveClickListener_Lcom_fenlenor_ClickListener__V == null)
				cb_removeClickListener_RemoveClickListener_Lcom_fenlenor_ClickListener__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveClickListener_Lcom_fenlenor_ClickListener_));
			return cb_removeClickListener_RemoveClickListener_Lcom_fenlenor_ClickListener__V;
		}

		/// <summary>
		/// Java's removeClickListener reaches a C# override through this trampoline, mirroring the
		/// add path.
		/// </summary>
		static void n_RemoveClickListener_Lcom_fenlenor_ClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Fenlenor.FolderNodeBinder __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FolderNodeBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fenlenor.IClickListener? listener = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.IClickListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveClickListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FolderNodeBinder']/method[@name='removeClickListener' and count(parameter)=1 and parameter[1][@type='com.fenlenor.ClickListener']]"
		[Register ("removeClickListener", "(Lcom/fenlenor/ClickListener;)V", "GetRemoveClickListener_Lcom_fenlenor_ClickListener_Handler")]
		public virtual unsafe void RemoveClickListener (global::Com.Fenlenor.IClickListener? listener)
		{
			const string __id = "removeClickListener.(Lcom/fenlenor/ClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// The same borrowed-handle and KeepAlive rules as AddClickListener apply here,
				// with the removeClickListener signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		static Delegate? cb_removeLongClickListener_RemoveLongClickListener_Lcom_fenlenor_LongClickListener__V;
#pragma warning disable 0169
		static Delegate GetRemoveLongClickListener_Lcom_fenlenor_LongClickListener_Handler ()
		{
			if (cb_removeLongClickListener_RemoveLongClickListener_Lcom_fenlenor_LongClickListener__V == null)
				cb_removeLongClickListener_RemoveLongClickListener_Lcom_fenlenor_LongClickListener__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveLongClickListener_Lcom_fenlenor_LongClickListener_));
			return cb_removeLongClickListener_RemoveLongClickListener_Lcom_fenlenor_LongClickListener__V;
		}

		static void n_RemoveLongClickListener_Lcom_fenlenor_LongClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Fenlenor.FolderNodeBinder __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FolderNodeBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fenlenor.ILongClickListener? listener = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.ILongClickListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// The call is forwarded to the virtual RemoveLongClickListener, so an override sees
			// removals that start in Java.
			__this.RemoveLongClickListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FolderNodeBinder']/method[@name='removeLongClickListener' and count(parameter)=1 and parameter[1][@type='com.fenlenor.LongClickListener']]"
		[Register ("removeLongClickListener", "(Lcom/fenlenor/LongClickListener;)V", "GetRemoveLongClickListener_Lcom_fenlenor_LongClickListener_Handler")]
		public virtual unsafe void RemoveLongClickListener (global::Com.Fenlenor.ILongClickListener? listener)
		{
			const string __id = "removeLongClickListener.(Lcom/fenlenor/LongClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// This invokes Java removeLongClickListener with the listener's handle, or with
				// null when the listener is null.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		static Delegate? cb_removeMenuClickListener_RemoveMenuClickListener_Lcom_fenlenor_ClickListener__V;
#pragma warning disable 0169
		static Delegate GetRemoveMenuClickListener_Lcom_fenlenor_ClickListener_Handler ()
		{
			if (cb_removeMenuClickListener_RemoveMenuClickListener_Lcom_fenlenor_ClickListener__V == null)
				cb_removeMenuClickListener_RemoveMenuClickListener_Lcom_fenlenor_ClickListener__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveMenuClickListener_Lcom_fenlenor_ClickListener_));
			return cb_removeMenuClickListener_RemoveMenuClickListener_Lcom_fenlenor_ClickListener__V;
		}

		static void n_RemoveMenuClickListener_Lcom_fenlenor_ClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Fenlenor.FolderNodeBinder __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FolderNodeBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fenlenor.IClickListener? listener = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.IClickListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// The call is forwarded to the virtual RemoveMenuClickListener, so an override sees
			// menu-listener removals that start in Java.
			__this.RemoveMenuClickListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FolderNodeBinder']/method[@name='removeMenuClickListener' and count(parameter)=1 and parameter[1][@type='com.fenlenor.ClickListener']]"
		[Register ("removeMenuClickListener", "(Lcom/fenlenor/ClickListener;)V", "GetRemoveMenuClickListener_Lcom_fenlenor_ClickListener_Handler")]
		public virtual unsafe void RemoveMenuClickListener (global::Com.Fenlenor.IClickListener? listener)
		{
			const string __id = "removeMenuClickListener.(Lcom/fenlenor/ClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// The menu variant of removal goes to removeMenuClickListener, which is separate
				// from the plain-click removal.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// There is one member table for the whole class, keyed by the Java class name and the
		/// managed type. Every field access, method invocation and constructor call above resolves
		/// its name-and-signature string through this table, which caches the JNI IDs it finds.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenlenor/FolderNodeBinder", typeof (FolderNodeBinder));
	}
}
