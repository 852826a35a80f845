/*
 * Connects a Java menu-click listener, onClick(MenuItem, T, TreeNode), to the managed
 * IMenuClickListener interface. The generic T is erased to Object in both the managed signature
 * and the JNI signature. Managed calls on the invoker send three JNI handles, with zero standing
 * for null, and keep all three wrappers alive until Java returns. Calls from Java into a managed
 * implementation pass through the cached handler delegate, and the static native method wraps the
 * menu item, the item object and the node before forwarding.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenlenor {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenlenor']/interface[@name='MenuClickListener']"
	[Register ("com/fenlenor/MenuClickListener", "", "Com.Fenlenor.IMenuClickListenerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IMenuClickListener : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/interface[@name='MenuClickListener']/method[@name='onClick' and count(parameter)=3 and parameter[1][@type='android.view.MenuItem'] and parameter[2][@type='T'] and parameter[3][@type='velsanor.com.recyclertreeview_lib.TreeNode']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is not possible for the trimmer to know which virtual methods are overridden and called at runtime.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresUnreferencedCode", Justification = "It is not possible for AOT to know which virtual methods are overridden and called at runtime.")]
		[Register ("onClick", "(Landroid/view/MenuItem;Ljava/lang/Object;Ltellh/com/recyclertreeview_lib/TreeNode;)V", "GetOnClick_Landroid_view_MenuItem_Ljava_lang_Object_Ltellh_com_recyclertreeview_lib_TreeNode_Handler:Com.Fenlenor.IMenuClickListenerInvoker, RecyclerTreeViewFileBrowserBindings")]
		void OnClick (global::Android.Views.IMenuItem? p0, global::Java.Lang.Object? p1, global::Velsanor.Com.Recyclertreeview_lib.TreeNode? p2);

	}

	[global::Android.Runtime.Register ("com/fenlenor/MenuClickListener", DoNotGenerateAcw=true)]
	internal partial class IMenuClickListenerInvoker : global::Java.Lang.Object, IMenuClickListener {
		/// <summary>
		/// Looked up by Java type name; every invoker instance uses this one table.
		/// </summary>
		static readonly JniPeerMembers _members_com_fenlenor_MenuClickListener = new XAPeerMembers ("com/fenlenor/MenuClickListener", typeof (IMenuClickListenerInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_fenlenor_MenuClickListener; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_fenlenor_MenuClickListener.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_fenlenor_MenuClickListener.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java implementation; transfer sets whether this wrapper owns the
		/// reference.
		/// </summary>
		public IMenuClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Created lazily by the getter below and reused on every later request.
		/// </summary>
		static Delegate? cb_onClick_OnClick_Landroid_view_MenuItem_Ljava_lang_Object_Ltellh_com_recyclertreeview_lib_TreeNode_;
#pragma warning disable 0169
		static Delegate GetOnClick_Landroid_view_MenuItem_Ljava_lang_Object_Ltellh_com_recyclertreeview_lib_TreeNode_Handler ()
		{
			if (cb_onClick_OnClick_Landroid_view_MenuItem_Ljava_lang_Object_Ltellh_com_recyclertreeview_lib_TreeNode_ == null)
				cb_onClick_OnClick_Landroid_view_MenuItem_Ljava_lang_Object_Ltellh_com_recyclertreeview_lib_TreeNode_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_OnClick_Landroid_view_MenuItem_Ljava_lang_Object_Ltellh_com_recyclertreeview_lib_TreeNode_));
			return cb_onClick_OnClick_Landroid_view_MenuItem_Ljava_lang_Object_Ltellh_com_recyclertreeview_lib_TreeNode_;
		}

		/// <summary>
		/// Three object references arrive after the environment and target, matching
		/// _JniMarshal_PPLLL_V.
		/// </summary>
		static void n_OnClick_Landroid_view_MenuItem_Ljava_lang_Object_Ltellh_com_recyclertreeview_lib_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Fenlenor.IMenuClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The menu item is resolved as the IMenuItem interface binding, the middle argument as
			// a plain Java.Lang.Object and the last as a TreeNode, all without taking ownership.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.IMenuItem> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Velsanor.Com.Recyclertreeview_lib.TreeNode> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnClick (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Runs the Java onClick on the wrapped object; the three-slot buffer lives on the stack
		/// only for this call.
		/// </summary>
		public unsafe void OnClick (global::Android.Views.IMenuItem? p0, global::Java.Lang.Object? p1, global::Velsanor.Com.Recyclertreeview_lib.TreeNode? p2)
		{
			// Argument order in the signature, MenuItem then Object then TreeNode, must match the
			// three buffer slots below.
			const string __id = "onClick.(Landroid/view/MenuItem;Ljava/lang/Object;Ltellh/com/recyclertreeview_lib/TreeNode;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The menu item is an interface, so it must be backed by a Java.Lang.Object for
				// this cast to succeed; null is sent as a zero handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members_com_fenlenor_MenuClickListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Held until after the Java call so none of the three handles is released while in
				// use.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}
	}
}
