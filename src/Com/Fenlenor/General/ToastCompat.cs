/*
 * Wraps a Java ToastCompat class so managed code can build and show it. Instances come from the
 * constructor, which creates a Java object around an Android Toast, or from the static MakeText
 * factory, which returns a wrapper over the Java result. The instance Show is virtual: a managed
 * subclass that overrides it is reached from Java through GetShowHandler and n_Show. The static
 * Show overloads take a context and text, with an optional length, and need no instance. Every
 * outgoing call resolves its Java method through one static peer-members table, and each string
 * argument becomes a Java local reference that is deleted after the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenlenor.General {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.fenlenor.general']/class[@name='ToastCompat']"
    [global::Android.Runtime.Register ("com/fenlenor/general/ToastCompat", DoNotGenerateAcw=true)]
    public class ToastCompat : global::Java.Lang.Object {

        /// <summary>
        /// Cached handler for Java-side show() calls; null until GetShowHandler first runs.
        /// </summary>
        static Delegate? cb_show_Show_V;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on Show names this method, which is how Java calls reach a
        /// managed override.
        /// </summary>
        static Delegate GetShowHandler ()
        {
            if (cb_show_Show_V == null)
                cb_show_Show_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Show);
            return cb_show_Show_V;
        }

        /// <summary>
        /// Resolves the managed wrapper for the Java object without taking ownership and calls the
        /// virtual Show, so an override in a subclass runs.
        /// </summary>
        static void n_Show (IntPtr jnienv, IntPtr native__this)
        {
            global::Java.Lang.Object.GetObject<Com.Fenlenor.General.ToastCompat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Show ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Used to wrap an existing Java object; transfer decides whether this wrapper owns the
        /// reference.
        /// </summary>
        protected ToastCompat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenlenor.general']/class[@name='ToastCompat']/constructor[@name='ToastCompat' and count(parameter)=1 and parameter[1][@type='android.widget.Toast']]"
        [Register (".ctor", "(Landroid/widget/Toast;)V", "")]
        public unsafe ToastCompat (global::Android.Widget.Toast? toast) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call passes a zero handle, so a nonzero Handle means a Java object is
            // already attached and no second one is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (toast);
                // The runtime type is passed so that a managed subclass gets its own Java
                // counterpart instead of a plain ToastCompat.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/widget/Toast;)V", this.GetType (), __args);
                // The new local reference is handed to this wrapper before FinishCreateInstance
                // runs the Java constructor, so callbacks from that constructor already find this
                // object.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/widget/Toast;)V", this, __args);
            } finally {
                // Keeps the Toast wrapper reachable until the JNI calls that use its handle are
                // done.
                global::System.GC.KeepAlive (toast);
            }
        }

        /// <summary>
        /// One table per Java class; the constructor, the factory and all Show calls look their
        /// methods up here.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenlenor/general/ToastCompat", typeof (ToastCompat));
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Java.Interop.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Android.Runtime.JNIEnv.NewObject() calls Type.MakeGenericType that require dynamic code.")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// ThresholdClass and ThresholdType both come from the same table, giving the runtime the
        /// Java class handle and managed type of this binding.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Java.Interop.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Android.Runtime.JNIEnv.NewObject() calls Type.MakeGenericType that require dynamic code.")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Java.Interop.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Android.Runtime.JNIEnv.NewObject() calls Type.MakeGenericType that require dynamic code.")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Hides the inherited member and returns the same class handle that ThresholdClass uses.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor.general']/class[@name='ToastCompat']/method[@name='makeText' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is not possible for the trimmer to know which virtual methods are overridden and called at runtime.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresUnreferencedCode", Justification = "It is not possible for AOT to know which virtual methods are overridden and called at runtime.")]
        [Register ("makeText", "(Landroid/content/Context;Ljava/lang/String;I)Lcom/fenlenor/general/ToastCompat;", "")]
        public unsafe static global::Com.Fenlenor.General.ToastCompat MakeText (global::Android.Content.Context? context, string? msg, int toastLength)
        {
            // Deleted in the finally after the call, whether or not the call throws.
            IntPtr native_msg = JNIEnv.NewString (msg);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (context);
                __args [1] = new JniArgumentValue (native_msg);
                // toastLength is passed through as a raw int; no range is checked on this side.
                __args [2] = new JniArgumentValue (toastLength);
                // The id encodes a static method taking Context, String and int and returning
                // ToastCompat.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("makeText.(Landroid/content/Context;Ljava/lang/String;I)Lcom/fenlenor/general/ToastCompat;", __args);
                // TransferLocalRef hands the returned local reference to the wrapper, which
                // becomes responsible for releasing it.
                return global::Java.Lang.Object.GetObject<global::Com.Fenlenor.General.ToastCompat> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                JNIEnv.DeleteLocalRef (native_msg);
                // Keeps the context wrapper alive until the call that used its handle has
                // returned.
                global::System.GC.KeepAlive (context);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor.general']/class[@name='ToastCompat']/method[@name='show' and count(parameter)=0]"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is not possible for the trimmer to know which virtual methods are overridden and called at runtime.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresUnreferencedCode", Justification = "It is not possible for AOT to know which virtual methods are overridden and called at runtime.")]
        [Register ("show", "()V", "GetShowHandler")]
        public virtual unsafe void Show ()
        {
            // A null argument pointer means the Java show() takes no arguments.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("show.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor.general']/class[@name='ToastCompat']/method[@name='show' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is not possible for the trimmer to know which virtual methods are overridden and called at runtime.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresUnreferencedCode", Justification = "It is not possible for AOT to know which virtual methods are overridden and called at runtime.")]
        [Register ("show", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
        public unsafe static void Show (global::Android.Content.Context? context, string? text)
        {
            // Two-argument overload: only a context and text are sent, with no length value.
            IntPtr native_text = JNIEnv.NewString (text);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (context);
                __args [1] = new JniArgumentValue (native_text);
                // Static, so no ToastCompat instance is needed.
                _members.StaticMethods.InvokeVoidMethod ("show.(Landroid/content/Context;Ljava/lang/String;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_text);
                global::System.GC.KeepAlive (context);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor.general']/class[@name='ToastCompat']/method[@name='show' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is not possible for the trimmer to know which virtual methods are overridden and called at runtime.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresUnreferencedCode", Justification = "It is not possible for AOT to know which virtual methods are overridden and called at runtime.")]
        [Register ("show", "(Landroid/content/Context;Ljava/lang/String;I)V", "")]
        public unsafe static void Show (global::Android.Content.Context? context, string? text, int length)
        {
            // Same as the overload above plus length, which is passed to Java as an int unchanged.
            IntPtr native_text = JNIEnv.NewString (text);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (context);
                __args [1] = new JniArgumentValue (native_text);
                __args [2] = new JniArgumentValue (length);
                _members.StaticMethods.InvokeVoidMethod ("show.(Landroid/content/Context;Ljava/lang/String;I)V", __args);
            } finally {
                // The local string reference and the context follow the same release rules as in
                // the two-argument overload.
                JNIEnv.DeleteLocalRef (native_text);
                global::System.GC.KeepAlive (context);
            }
        }
    }
}
