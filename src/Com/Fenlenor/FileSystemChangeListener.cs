/*
 * Connects a Java listener method onFileSystemChange(String, String, int) to the managed
 * IFileSystemChangeListener interface. A managed call on the invoker turns both strings into new
 * Java local references, passes them with the int in a three-slot argument buffer, invokes the
 * Java method by name and signature, and then deletes the references. A call from Java into a
 * managed implementation goes through the cached handler delegate, whose method the interface's
 * Register attribute names, and the static native method copies both Java strings into managed
 * strings before forwarding.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenlenor {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenlenor']/interface[@name='FileSystemChangeListener']"
	[Register ("com/fenlenor/FileSystemChangeListener", "", "Com.Fenlenor.IFileSystemChangeListenerInvoker")]
	public interface IFileSystemChangeListener : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/interface[@name='FileSystemChangeListener']/method[@name='onFileSystemChange' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is not possible for the trimmer to know which virtual methods are overridden and called at runtime.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresUnreferencedCode", Justification = "It is not possible for AOT to know which virtual methods are overridden and called at runtime.")]
		[Register ("onFileSystemChange", "(Ljava/lang/String;Ljava/lang/String;I)V", "GetOnFileSystemChange_Ljava_lang_String_Ljava_lang_String_IHandler:Com.Fenlenor.IFileSystemChangeListenerInvoker, RecyclerTreeViewFileBrowserBindings")]
		void OnFileSystemChange (string? p0, string? p1, int p2);

	}

	[global::Android.Runtime.Register ("com/fenlenor/FileSystemChangeListener", DoNotGenerateAcw=true)]
	internal partial class IFileSystemChangeListenerInvoker : global::Java.Lang.Object, IFileSystemChangeListener {
		/// <summary>
		/// Shared by all invoker instances; its type name must match the Java name in the Register
		/// attributes.
		/// </summary>
		static readonly JniPeerMembers _members_com_fenlenor_FileSystemChangeListener = new XAPeerMembers ("com/fenlenor/FileSystemChangeListener", typeof (IFileSystemChangeListenerInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_fenlenor_FileSystemChangeListener; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_fenlenor_FileSystemChangeListener.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_fenlenor_FileSystemChangeListener.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object implementing the interface reaches managed code without a
		/// managed peer; transfer sets who owns the JNI reference.
		/// </summary>
		public IFileSystemChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Created once on first request; later requests return the same delegate.
		/// </summary>
		static Delegate? cb_onFileSystemChange_OnFileSystemChange_Ljava_lang_String_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetOnFileSystemChange_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_onFileSystemChange_OnFileSystemChange_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_onFileSystemChange_OnFileSystemChange_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLI_V (n_OnFileSystemChange_Ljava_lang_String_Ljava_lang_String_I));
			return cb_onFileSystemChange_OnFileSystemChange_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// jnienv and native__this are raw JNI pointers; the target object is looked up without
		/// taking ownership of its reference.
		/// </summary>
		static void n_OnFileSystemChange_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Fenlenor.IFileSystemChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string; DoNotTransfer leaves the incoming local reference
			// for Java to release.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = native_p2;
			__this.OnFileSystemChange (p0, p1, p2);
		}
#pragma warning restore 0169

		public unsafe void OnFileSystemChange (string? p0, string? p1, int p2)
		{
			// (Ljava/lang/String;Ljava/lang/String;I)V reads as two String arguments, then an int,
			// returning void; this order must match the buffer below.
			const string __id = "onFileSystemChange.(Ljava/lang/String;Ljava/lang/String;I)V";
			// NewString gives a Java local reference; the finally below deletes both so repeated
			// calls from managed code do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				_members_com_fenlenor_FileSystemChangeListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
