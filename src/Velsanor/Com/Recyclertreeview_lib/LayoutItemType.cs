/*
 * Binds a Java interface whose single getLayoutId() method is exposed in managed code as the
 * read-only LayoutId property. Reading LayoutId on the invoker calls the Java method through the
 * static peer-members table and returns its int. When Java calls getLayoutId on a managed
 * implementation, the handler delegate named in the getter's Register attribute routes to
 * n_GetLayoutId, which reads LayoutId from the managed object and returns it to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Velsanor.Com.Recyclertreeview_lib {
	// Metadata.xml XPath interface reference: path="/api/package[@name='velsanor.com.recyclertreeview_lib']/interface[@name='LayoutItemType']"
	[Register ("tellh/com/recyclertreeview_lib/LayoutItemType", "", "Velsanor.Com.Recyclertreeview_lib.ILayoutItemTypeInvoker")]
	public interface ILayoutItemType : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='velsanor.com.recyclertreeview_lib']/interface[@name='LayoutItemType']/method[@name='getLayoutId' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is not possible for the trimmer to know which virtual methods are overridden and called at runtime.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresUnreferencedCode", Justification = "It is not possible for AOT to know which virtual methods are overridden and called at runtime.")]
		int LayoutId {
			// The Register attribute sits on the getter because the Java method maps to the
			// property's get accessor.
			[Register ("getLayoutId", "()I", "GetGetLayoutIdHandler:Velsanor.Com.Recyclertreeview_lib.ILayoutItemTypeInvoker, RecyclerTreeViewFileBrowserBindings")]
			get;
		}

	}

	[global::Android.Runtime.Register ("tellh/com/recyclertreeview_lib/LayoutItemType", DoNotGenerateAcw=true)]
	internal partial class ILayoutItemTypeInvoker : global::Java.Lang.Object, ILayoutItemType {
		/// <summary>
		/// Keyed by the Java type name used in both Register attributes; shared by all invoker
		/// instances.
		/// </summary>
		static readonly JniPeerMembers _members_tellh_com_recyclertreeview_lib_LayoutItemType = new XAPeerMembers ("tellh/com/recyclertreeview_lib/LayoutItemType", typeof (ILayoutItemTypeInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_tellh_com_recyclertreeview_lib_LayoutItemType; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_tellh_com_recyclertreeview_lib_LayoutItemType.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_tellh_com_recyclertreeview_lib_LayoutItemType.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides ownership of the JNI reference.
		/// </summary>
		public ILayoutItemTypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Created on the first GetGetLayoutIdHandler call and reused after.
		/// </summary>
		static Delegate? cb_getLayoutId_GetLayoutId;
#pragma warning disable 0169
		static Delegate GetGetLayoutIdHandler ()
		{
			if (cb_getLayoutId_GetLayoutId == null)
				cb_getLayoutId_GetLayoutId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetLayoutId));
			return cb_getLayoutId_GetLayoutId;
		}

		/// <summary>
		/// Returns the int straight to Java, matching _JniMarshal_PP_I; the target is resolved
		/// without taking ownership.
		/// </summary>
		static int n_GetLayoutId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Velsanor.Com.Recyclertreeview_lib.ILayoutItemType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LayoutId;
		}
#pragma warning restore 0169

		public unsafe int LayoutId {
			get {
				return _members_tellh_com_recyclertreeview_lib_LayoutItemType.InstanceMethods.InvokeAbstractInt32Method ("getLayoutId.()I", this, null);
			}
		}
	}
}
