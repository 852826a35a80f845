/*
 * Managed wrapper for a Java RecyclerView view holder with no bound members, so .NET code can
 * refer to Java objects of that class. Its class handle, JniPeerMembers and Threshold properties
 * are all answered from the single static lookup keyed to the JNI class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenlenor.General {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenlenor.general']/class[@name='ItemViewHolder']"
	[global::Android.Runtime.Register ("com/fenlenor/general/ItemViewHolder", DoNotGenerateAcw=true)]
	public partial class ItemViewHolder : global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenlenor/general/ItemViewHolder", typeof (ItemViewHolder));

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
		/// Attaches this wrapper to a Java object that already exists; no new Java object is made
		/// here, and transfer decides who owns the reference.
		/// </summary>
		protected ItemViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
