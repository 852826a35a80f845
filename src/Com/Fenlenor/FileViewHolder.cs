/*
 * Managed wrappers for two Java classes, a RecyclerView view holder and its nested File type, so
 * .NET code can hold Java objects of them and call them through JNI. Each wrapper keeps one static
 * JniPeerMembers that names its Java class, and the class handle, the JniPeerMembers override and
 * both Threshold properties read from it. File binds one Java method, getLayoutId, as LayoutId. A
 * managed read calls into Java, and a Java call reaches a managed override through the registered
 * handler.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenlenor {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenlenor']/class[@name='FileViewHolder']"
	[global::Android.Runtime.Register ("com/fenlenor/FileViewHolder", DoNotGenerateAcw=true)]
	public partial class FileViewHolder : global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder {
		/// <summary>
		/// Every member access in the outer class goes through this lookup, which is keyed to the
		/// JNI class name, so the name must match the Java class for any call to resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenlenor/FileViewHolder", typeof (FileViewHolder));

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

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// the wrapper takes over the JNI reference it is handed.
		/// </summary>
		protected FileViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenlenor']/class[@name='FileViewHolder.File']"
		[global::Android.Runtime.Register ("com/fenlenor/FileViewHolder$File", DoNotGenerateAcw=true)]
		public partial class File : global::Java.Lang.Object, global::Velsanor.Com.Recyclertreeview_lib.ILayoutItemType {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenlenor/FileViewHolder$File", typeof (File));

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

			protected File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static Delegate? cb_getLayoutId_GetLayoutId_I;
#pragma warning disable 0169
			/// <summary>
			/// Reached by the name given in the Register attribute on LayoutId, not by a direct
			/// call. It builds the delegate on first request and returns the cached one after that.
			/// </summary>
			static Delegate GetGetLayoutIdHandler ()
			{
				if (cb_getLayoutId_GetLayoutId_I == null)
					cb_getLayoutId_GetLayoutId_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetLayoutId));
				return cb_getLayoutId_GetLayoutId_I;
			}

			/// <summary>
			/// Entry point for Java calls to getLayoutId. It finds the managed object for the Java
			/// handle without taking ownership of the reference, then reads LayoutId, so a managed
			/// subclass's override supplies the value.
			/// </summary>
			static int n_GetLayoutId (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileViewHolder.File> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.LayoutId;
			}
#pragma warning restore 0169

			public virtual unsafe int LayoutId {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileViewHolder.File']/method[@name='getLayoutId' and count(parameter)=0]"
				[Register ("getLayoutId", "()I", "GetGetLayoutIdHandler")]
				get {
					const string __id = "getLayoutId.()I";
					// When this object is a managed subclass, the call is made non-virtually on
					// the Java class, so an override that reads base.LayoutId reaches Java's
					// method instead of looping back into itself.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				}
			}
		}
	}
}
