/*
 * Managed wrapper for a Java RecyclerView view holder class that binds no members of its own, so
 * .NET code can hold such Java objects and pass them on. One static JniPeerMembers names the Java
 * class, and the class handle, the JniPeerMembers override and both Threshold properties read from
 * it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenlenor {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenlenor']/class[@name='FolderViewHolder']"
	[global::Android.Runtime.Register ("com/fenlenor/FolderViewHolder", DoNotGenerateAcw=true)]
	public partial class FolderViewHolder : global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenlenor/FolderViewHolder", typeof (FolderViewHolder));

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
		/// Runs when an existing Java object of this class is wrapped; the base constructor stores
		/// the handle and takes it over or not as transfer says.
		/// </summary>
		protected FolderViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
