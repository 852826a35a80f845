/*
 * Lets managed code call a Java object that implements FileBrowserView's
 * OnAdditionalMenuItemClickListener interface through the managed
 * IOnAdditionalMenuItemClickListener. The invoker wraps an existing Java handle and reports the
 * interface's peer members, class reference and managed type to the runtime; DoNotGenerateAcw
 * keeps the build from producing a Java wrapper for it, since the Java interface already exists.
 */
using Android.Runtime;
using Android.Views;
using System;

namespace Com.Fenlenor
{
    public partial class FileBrowserView
    {
        [global::Android.Runtime.Register("com/fenlenor/FileBrowserView$OnAdditionalMenuItemClickListener", DoNotGenerateAcw = true)]
        internal partial class IOnAdditionalMenuItemClickListenerInvoker : global::Java.Lang.Object, global::Com.Fenlenor.FileBrowserView.IOnAdditionalMenuItemClickListener
        {

            /// <summary>
            /// Static delegate slot for the onMenuItemClick callback; it starts null and is shared
            /// by every invoker instance.
            /// </summary>
            static Delegate? cb_onMenuItemClick_OnMenuItemClick_Landroid_view_MenuItem_Ltellh_com_recyclertreeview_lib_TreeNode__Z;

            /// <summary>
            /// This property and ThresholdClass both return the JNI class reference of the Java
            /// interface from the same members table.
            /// </summary>
            static IntPtr java_class_ref
            {
                get
                {
                    return _members_com_fenlenor_FileBrowserView_OnAdditionalMenuItemClickListener.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                // Returning the interface's members table makes method lookups on this invoker
                // resolve against the Java interface.
                get
                {
                    return _members_com_fenlenor_FileBrowserView_OnAdditionalMenuItemClickListener;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return _members_com_fenlenor_FileBrowserView_OnAdditionalMenuItemClickListener.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members_com_fenlenor_FileBrowserView_OnAdditionalMenuItemClickListener.ManagedPeerType;
                }
            }

            /// <summary>
            /// Wraps an existing Java reference; transfer decides whether this wrapper takes over
            /// that reference and later releases it.
            /// </summary>
            public IOnAdditionalMenuItemClickListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        }
    }
}
