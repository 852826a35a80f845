/*
 * Binds the Java class com/fenlenor/FileTreeAdapterWrapper, whose Java instance fields adapter,
 * fileBinder and folderBinder hold a TreeViewAdapter and the two node binders. The three
 * properties read and write these fields directly through _members.InstanceFields, so no Java
 * getter or setter runs. The public constructor passes a managed list of TreeNode values and the
 * two binders to the three-argument Java constructor.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Fenlenor {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenlenor']/class[@name='FileTreeAdapterWrapper']"
	[global::Android.Runtime.Register ("com/fenlenor/FileTreeAdapterWrapper", DoNotGenerateAcw=true)]
	public partial class FileTreeAdapterWrapper : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileTreeAdapterWrapper']/field[@name='adapter']"
		[global::Android.Runtime.Register ("adapter")]
		public global::Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter? Adapter {
			get {
				// The id is the field name, a dot and its JNI type. GetObjectValue returns a local
				// reference that GetObject takes over through TransferLocalRef, and a null field
				// comes back as null.
				global::Java.Interop.JniObjectReference _o = _members.InstanceFields.GetObjectValue ("adapter.Ltellh/com/recyclertreeview_lib/TreeViewAdapter;", this);
				return global::Java.Lang.Object.GetObject<global::Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter> (_o.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle gives a new local reference to the value's Java object, or zero
				// for null, which stores a Java null in the field.
				IntPtr __dest = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					global::Java.Interop.JniObjectReference __value = new global::Java.Interop.JniObjectReference (__dest);
					_members.InstanceFields.SetValue ("adapter.Ltellh/com/recyclertreeview_lib/TreeViewAdapter;", this, __value);
				} finally {
					// The local reference is deleted in finally; the Java field keeps its own
					// reference to the stored object.
					Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileTreeAdapterWrapper']/field[@name='fileBinder']"
		[global::Android.Runtime.Register ("fileBinder")]
		public global::Com.Fenlenor.FileNodeBinder? FileBinder {
			get {
				// Reads fileBinder the same way as Adapter reads its field.
				global::Java.Interop.JniObjectReference _o = _members.InstanceFields.GetObjectValue ("fileBinder.Lcom/fenlenor/FileNodeBinder;", this);
				return global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileNodeBinder> (_o.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr __dest = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					global::Java.Interop.JniObjectReference __value = new global::Java.Interop.JniObjectReference (__dest);
					_members.InstanceFields.SetValue ("fileBinder.Lcom/fenlenor/FileNodeBinder;", this, __value);
				} finally {
					// Freed even if SetValue throws.
					Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileTreeAdapterWrapper']/field[@name='folderBinder']"
		[global::Android.Runtime.Register ("folderBinder")]
		public global::Com.Fenlenor.FolderNodeBinder? FolderBinder {
			get {
				// Reads folderBinder the same way; a Java null comes back as null.
				global::Java.Interop.JniObjectReference _o = _members.InstanceFields.GetObjectValue ("folderBinder.Lcom/fenlenor/FolderNodeBinder;", this);
				return global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FolderNodeBinder> (_o.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr __dest = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					global::Java.Interop.JniObjectReference __value = new global::Java.Interop.JniObjectReference (__dest);
					_members.InstanceFields.SetValue ("folderBinder.Lcom/fenlenor/FolderNodeBinder;", this, __value);
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <summary>
		/// JNI class handle for com/fenlenor/FileTreeAdapterWrapper from _members; new hides the
		/// inherited class_ref.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Sends every field and method lookup on this peer through _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1508:Avoid dead conditional code", Justification = "Deliberate design: users can override this property's value.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle and managed type of this binding, both from _members, for
		/// Java.Lang.Object to use.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1508:Avoid dead conditional code", Justification = "Deliberate design: users can override this property's value.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1508:Avoid dead conditional code", Justification = "Deliberate design: users can override this property's value.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Resolves the field ids used above against com/fenlenor/FileTreeAdapterWrapper and is
		/// built once for the type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenlenor/FileTreeAdapterWrapper", typeof (FileTreeAdapterWrapper));

		/// <summary>
		/// Wraps an existing Java object; the runtime uses this when it meets a handle that has no
		/// managed peer yet.
		/// </summary>
		protected FileTreeAdapterWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenlenor']/class[@name='FileTreeAdapterWrapper']/constructor[@name='FileTreeAdapterWrapper' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;velsanor.com.recyclertreeview_lib.TreeNode&lt;?&gt;&gt;'] and parameter[2][@type='com.fenlenor.FolderNodeBinder'] and parameter[3][@type='com.fenlenor.FileNodeBinder']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/util/List;Lcom/fenlenor/FolderNodeBinder;Lcom/fenlenor/FileNodeBinder;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1506:Avoid excessive class coupling", Justification = "Generated code.")]
		public unsafe FileTreeAdapterWrapper (global::System.Collections.Generic.IList<global::Velsanor.Com.Recyclertreeview_lib.TreeNode> nodes, global::Com.Fenlenor.FolderNodeBinder? folderBinder, global::Com.Fenlenor.FileNodeBinder? fileBinder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound, as when Java constructed it; the
			// arguments are then never converted.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Converts nodes to a local reference to a Java list, which this constructor owns and
			// frees in finally.
			IntPtr native_nodes = global::Android.Runtime.JavaList<global::Velsanor.Com.Recyclertreeview_lib.TreeNode>.ToLocalJniHandle (nodes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_nodes);
				// A null binder is passed to Java as null.
				__args [1] = new JniArgumentValue ((folderBinder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) folderBinder).Handle);
				__args [2] = new JniArgumentValue ((fileBinder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fileBinder).Handle);
				// The signature selects the Java constructor that takes a List, a FolderNodeBinder
				// and a FileNodeBinder; the same arguments go to both StartCreateInstance and
				// FinishCreateInstance.
				var o = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Lcom/fenlenor/FolderNodeBinder;Lcom/fenlenor/FileNodeBinder;)V", this.GetType (), __args);
				// The peer takes the new object's local reference before construction finishes.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Lcom/fenlenor/FolderNodeBinder;Lcom/fenlenor/FileNodeBinder;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_nodes);
				// The managed list and binders are kept alive until both JNI calls return, so
				// their Java handles stay valid during construction.
				global::System.GC.KeepAlive (nodes);
				global::System.GC.KeepAlive (folderBinder);
				global::System.GC.KeepAlive (fileBinder);
			}
		}

	}
}
