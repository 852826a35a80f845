/*
 * Connects a Java listener that has one onExit(int) method to the managed IExitListener interface,
 * in both directions. A managed call to OnExit on the invoker packs the int into a one-slot JNI
 * argument buffer and invokes the Java method by name and signature. A Java call into a managed
 * implementation arrives through the delegate from GetOnExit_IHandler, which the interface's
 * Register attribute names, and n_OnExit_I forwards it to the managed object. Every lookup goes
 * through one static peer-members table keyed by the Java type name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenlenor {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenlenor']/interface[@name='ExitListener']"
	[Register ("com/fenlenor/ExitListener", "", "Com.Fenlenor.IExitListenerInvoker")]
	public interface IExitListener : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/interface[@name='ExitListener']/method[@name='onExit' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is not possible for the trimmer to know which virtual methods are overridden and called at runtime.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresUnreferencedCode", Justification = "It is not possible for AOT to know which virtual methods are overridden and called at runtime.")]
		[Register ("onExit", "(I)V", "GetOnExit_IHandler:Com.Fenlenor.IExitListenerInvoker, RecyclerTreeViewFileBrowserBindings")]
		void OnExit (int p0);

	}

	[global::Android.Runtime.Register ("com/fenlenor/ExitListener", DoNotGenerateAcw=true)]
	internal partial class IExitListenerInvoker : global::Java.Lang.Object, IExitListener {
		/// <summary>
		/// The type name here must equal the one in both Register attributes; all invoker instances
		/// share this table.
		/// </summary>
		static readonly JniPeerMembers _members_com_fenlenor_ExitListener = new XAPeerMembers ("com/fenlenor/ExitListener", typeof (IExitListenerInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_fenlenor_ExitListener; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_fenlenor_ExitListener.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_fenlenor_ExitListener.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base whether this wrapper takes over
		/// the JNI reference.
		/// </summary>
		public IExitListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Built on first request and then reused.
		/// </summary>
		static Delegate? cb_onExit_OnExit_I;
#pragma warning disable 0169
		static Delegate GetOnExit_IHandler ()
		{
			if (cb_onExit_OnExit_I == null)
				cb_onExit_OnExit_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_OnExit_I));
			return cb_onExit_OnExit_I;
		}

		/// <summary>
		/// Runs on the Java-to-managed path: native__this is resolved without taking ownership,
		/// because Java still owns that reference.
		/// </summary>
		static void n_OnExit_I (IntPtr jnienv, IntPtr native__this, int native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Fenlenor.IExitListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = native_p0;
			__this.OnExit (p0);
		}
#pragma warning restore 0169

		public unsafe void OnExit (int p0)
		{
			// The id is the Java method name and JNI signature joined by a dot; (I)V is one int
			// argument and a void return.
			const string __id = "onExit.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members_com_fenlenor_ExitListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}
}
