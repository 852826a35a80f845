/*
 * Connects a Java callback with one run(String) method to the managed IStringCallbackRunnable
 * interface. Managed code calling Run on the invoker turns the string into a Java local reference,
 * invokes the Java method by name and signature, and deletes the reference afterward. Java calling
 * run on a managed implementation reaches n_Run_Ljava_lang_String_ through the cached handler
 * delegate, which copies the Java string into a managed string before calling Run.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenlenor {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenlenor']/interface[@name='StringCallbackRunnable']"
	[Register ("com/fenlenor/StringCallbackRunnable", "", "Com.Fenlenor.IStringCallbackRunnableInvoker")]
	public interface IStringCallbackRunnable : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/interface[@name='StringCallbackRunnable']/method[@name='run' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is not possible for the trimmer to know which virtual methods are overridden and called at runtime.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresUnreferencedCode", Justification = "It is not possible for AOT to know which virtual methods are overridden and called at runtime.")]
		[Register ("run", "(Ljava/lang/String;)V", "GetRun_Ljava_lang_String_Handler:Com.Fenlenor.IStringCallbackRunnableInvoker, RecyclerTreeViewFileBrowserBindings")]
		void Run (string? p0);

	}

	[global::Android.Runtime.Register ("com/fenlenor/StringCallbackRunnable", DoNotGenerateAcw=true)]
	internal partial class IStringCallbackRunnableInvoker : global::Java.Lang.Object, IStringCallbackRunnable {
		/// <summary>
		/// All invoker instances look up the Java run method through this one table.
		/// </summary>
		static readonly JniPeerMembers _members_com_fenlenor_StringCallbackRunnable = new XAPeerMembers ("com/fenlenor/StringCallbackRunnable", typeof (IStringCallbackRunnableInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_fenlenor_StringCallbackRunnable; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_fenlenor_StringCallbackRunnable.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_fenlenor_StringCallbackRunnable.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object implementing the interface; transfer sets who releases the JNI
		/// reference.
		/// </summary>
		public IStringCallbackRunnableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Filled on the first call to the getter and returned unchanged afterward.
		/// </summary>
		static Delegate? cb_run_Run_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRun_Ljava_lang_String_Handler ()
		{
			if (cb_run_Run_Ljava_lang_String_ == null)
				cb_run_Run_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Run_Ljava_lang_String_));
			return cb_run_Run_Ljava_lang_String_;
		}

		/// <summary>
		/// Matches _JniMarshal_PPL_V: environment, target object, one string reference, no result.
		/// </summary>
		static void n_Run_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Fenlenor.IStringCallbackRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string is copied; the local reference stays owned by the Java caller.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the managed copy to the implementation's Run.
			__this.Run (p0);
		}
#pragma warning restore 0169

		public unsafe void Run (string? p0)
		{
			// (Ljava/lang/String;)V is one String argument with a void return.
			const string __id = "run.(Ljava/lang/String;)V";
			// Created before the try and released in the finally, so each call leaves no local
			// reference behind.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The buffer holds the Java string's reference, not the managed string.
				__args [0] = new JniArgumentValue (native_p0);
				_members_com_fenlenor_StringCallbackRunnable.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
