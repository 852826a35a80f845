/*
 * Exposes an abstract Java class with type parameter VH to .NET, so managed code can subclass it.
 * Its three abstract members are LayoutId, BindView and ProvideViewHolder. For each one, a static
 * handler lets a Java call reach the managed override, with JNI handles turned into wrappers on
 * the way in and results turned back into handles on the way out. The public constructor creates
 * the Java object that backs a managed subclass. TreeViewBinderInvoker is the concrete type used
 * when a Java-made object of this class has to be seen from .NET, and it forwards each member to
 * Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Velsanor.Com.Recyclertreeview_lib {

	// Metadata.xml XPath class reference: path="/api/package[@name='tellh.com.recyclertreeview_lib']/class[@name='TreeViewBinder']"
	[global::Android.Runtime.Register ("tellh/com/recyclertreeview_lib/TreeViewBinder", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"VH"})]
	public abstract partial class TreeViewBinder : global::Java.Lang.Object, global::Velsanor.Com.Recyclertreeview_lib.ILayoutItemType {
		// Lookup for the Java class, shared by the constructor and handle properties here; the
		// Invoker keeps a separate one of its own.
		static readonly JniPeerMembers _members = new XAPeerMembers ("tellh/com/recyclertreeview_lib/TreeViewBinder", typeof (TreeViewBinder));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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

		// Wraps a Java object that already exists; the Invoker's constructor also comes through
		// here.
		protected TreeViewBinder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='tellh.com.recyclertreeview_lib']/class[@name='TreeViewBinder']/constructor[@name='TreeViewBinder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TreeViewBinder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor with no arguments.
			const string __id = "()V";

			// A nonzero handle means the Java object was created first and this managed peer is
			// being attached to it. Returning here avoids making a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type gives a managed subclass an object of its own Java class.
			// An object of this abstract class could not be instantiated by Java.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle has to be set before FinishCreateInstance runs the Java constructor on
			// this object. TransferLocalRef makes the wrapper own the new reference, so the local
			// one is not leaked.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate? cb_getLayoutId_GetLayoutId_I;
#pragma warning disable 0169
		// Found through the Register attribute on LayoutId; the delegate is built once and cached
		// in the field above.
		static Delegate GetGetLayoutIdHandler ()
		{
			if (cb_getLayoutId_GetLayoutId_I == null)
				cb_getLayoutId_GetLayoutId_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetLayoutId));
			return cb_getLayoutId_GetLayoutId_I;
		}

		// Java calls to getLayoutId land here and read the abstract LayoutId, so the managed
		// subclass's value goes back to Java as an int.
		static int n_GetLayoutId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Velsanor.Com.Recyclertreeview_lib.TreeViewBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LayoutId;
		}
#pragma warning restore 0169

		public abstract int LayoutId {
			// Metadata.xml XPath method reference: path="/api/package[@name='tellh.com.recyclertreeview_lib']/class[@name='TreeViewBinder']/method[@name='getLayoutId' and count(parameter)=0]"
			[Register ("getLayoutId", "()I", "GetGetLayoutIdHandler")]
			get;
		}

		static Delegate? cb_bindView_BindView_Ljava_lang_Object_ILtellh_com_recyclertreeview_lib_TreeNode__V;
#pragma warning disable 0169
		static Delegate GetBindView_Ljava_lang_Object_ILtellh_com_recyclertreeview_lib_TreeNode_Handler ()
		{
			if (cb_bindView_BindView_Ljava_lang_Object_ILtellh_com_recyclertreeview_lib_TreeNode__V == null)
				cb_bindView_BindView_Ljava_lang_Object_ILtellh_com_recyclertreeview_lib_TreeNode__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLIL_V (n_BindView_Ljava_lang_Object_ILtellh_com_recyclertreeview_lib_TreeNode_));
			return cb_bindView_BindView_Ljava_lang_Object_ILtellh_com_recyclertreeview_lib_TreeNode__V;
		}

		// Java calls to bindView land here. The holder arrives as a plain Java object because VH
		// is erased, and position passes through unchanged.
		static void n_BindView_Ljava_lang_Object_ILtellh_com_recyclertreeview_lib_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder, int position, IntPtr native_node)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Velsanor.Com.Recyclertreeview_lib.TreeViewBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var holder = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_holder, JniHandleOwnership.DoNotTransfer);
			var node = global::Java.Lang.Object.GetObject<global::Velsanor.Com.Recyclertreeview_lib.TreeNode> (native_node, JniHandleOwnership.DoNotTransfer);
			// Holder and node are wrappers looked up without taking ownership. An override that
			// needs its own holder type has to cast holder itself.
			__this.BindView (holder, position, node);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tellh.com.recyclertreeview_lib']/class[@name='TreeViewBinder']/method[@name='bindView' and count(parameter)=3 and parameter[1][@type='VH'] and parameter[2][@type='int'] and parameter[3][@type='tellh.com.recyclertreeview_lib.TreeNode']]"
		[Register ("bindView", "(Ljava/lang/Object;ILtellh/com/recyclertreeview_lib/TreeNode;)V", "GetBindView_Ljava_lang_Object_ILtellh_com_recyclertreeview_lib_TreeNode_Handler")]
		public abstract void BindView (global::Java.Lang.Object? holder, int position, global::Velsanor.Com.Recyclertreeview_lib.TreeNode? node);

		static Delegate? cb_provideViewHolder_ProvideViewHolder_Landroid_view_View__Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetProvideViewHolder_Landroid_view_View_Handler ()
		{
			if (cb_provideViewHolder_ProvideViewHolder_Landroid_view_View__Ljava_lang_Object_ == null)
				cb_provideViewHolder_ProvideViewHolder_Landroid_view_View__Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_ProvideViewHolder_Landroid_view_View_));
			return cb_provideViewHolder_ProvideViewHolder_Landroid_view_View__Ljava_lang_Object_;
		}

		// Java calls to provideViewHolder land here. The managed result goes back as a new local
		// reference, and a null result reaches Java as null.
		static IntPtr n_ProvideViewHolder_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_itemView)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Velsanor.Com.Recyclertreeview_lib.TreeViewBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var itemView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_itemView, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ProvideViewHolder (itemView));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tellh.com.recyclertreeview_lib']/class[@name='TreeViewBinder']/method[@name='provideViewHolder' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("provideViewHolder", "(Landroid/view/View;)Ljava/lang/Object;", "GetProvideViewHolder_Landroid_view_View_Handler")]
		public abstract global::Java.Lang.Object? ProvideViewHolder (global::Android.Views.View? itemView);
	}

	[global::Android.Runtime.Register ("tellh/com/recyclertreeview_lib/TreeViewBinder", DoNotGenerateAcw=true)]
	internal partial class TreeViewBinderInvoker : TreeViewBinder {
		/// <summary>
		/// Wraps a Java object whose class is known here only as TreeViewBinder; each abstract
		/// member below is forwarded to that object's Java implementation.
		/// </summary>
		public TreeViewBinderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Keyed to the Invoker type but to the same JNI class, so forwarded calls resolve against
		/// the Java TreeViewBinder.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("tellh/com/recyclertreeview_lib/TreeViewBinder", typeof (TreeViewBinderInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe int LayoutId {
			[Register ("getLayoutId", "()I", "GetGetLayoutIdHandler")]
			get {
				const string __id = "getLayoutId.()I";
				// An abstract-method call dispatches virtually, so the Java object's own
				// getLayoutId answers.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		[Register ("bindView", "(Ljava/lang/Object;ILtellh/com/recyclertreeview_lib/TreeNode;)V", "GetBindView_Ljava_lang_Object_ILtellh_com_recyclertreeview_lib_TreeNode_Handler")]
		public override unsafe void BindView (global::Java.Lang.Object? holder, int position, global::Velsanor.Com.Recyclertreeview_lib.TreeNode? node)
		{
			const string __id = "bindView.(Ljava/lang/Object;ILtellh/com/recyclertreeview_lib/TreeNode;)V";
			try {
				// The order follows the JNI signature: holder, position, node. A null holder or
				// node is sent as a zero handle, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((holder == null) ? IntPtr.Zero : holder.Handle);
				__args [1] = new JniArgumentValue (position);
				__args [2] = new JniArgumentValue ((node == null) ? IntPtr.Zero : node.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the wrappers alive until Java returns, so their handles stay valid for the
				// whole call.
				GC.KeepAlive (holder);
				GC.KeepAlive (node);
			}
		}

		[Register ("provideViewHolder", "(Landroid/view/View;)Ljava/lang/Object;", "GetProvideViewHolder_Landroid_view_View_Handler")]
		public override unsafe global::Java.Lang.Object? ProvideViewHolder (global::Android.Views.View? itemView)
		{
			const string __id = "provideViewHolder.(Landroid/view/View;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((itemView == null) ? IntPtr.Zero : itemView.Handle);
				// The Java result comes back as a local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef hands that reference to the returned wrapper, and a zero handle
				// yields null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds itemView until the call has finished, so its handle is not released while
				// Java still uses it.
				GC.KeepAlive (itemView);
			}
		}
	}
}
