/*
 * Exposes a Java view class, a RelativeLayout subclass, to C# by forwarding its properties,
 * methods and fields through JNI. The Java side holds a left and a right FileBrowserView, copies
 * or moves paths, checks whether a path is a file or a folder, and keeps four text fields. Calls
 * from C# turn their arguments into JNI values, invoke the Java member by its name and signature,
 * and release any Java strings they created. The static n_ methods work in the other direction:
 * they turn Java handles back into managed objects and then call the C# member, so a managed
 * subclass can override the virtual members. All members share one cached peer-member table and
 * class reference, and the constructor must attach a Java object to Handle before any instance
 * member is used.
 */
using Android.Content;
using Android.Database;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Fenlenor;
using System;
using Java.Interop;
using Java.Lang;
using Java.IO;
using System.Runtime;

namespace Com.Fenlenor
{
	/// <summary>
	/// The Register attribute maps Java instances of this class to this wrapper type;
	/// DoNotGenerateAcw means the Java class already exists, so no Java wrapper class is produced
	/// for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/fenlenor/DualPaneFileBrowser", DoNotGenerateAcw=true)]
	public class DualPaneFileBrowser : global::Android.Widget.RelativeLayout {
		/// <summary>
		/// One shared table that resolves and caches method IDs by "name.signature" keys. Every
		/// call below goes through it, so each key string must match the Java declaration exactly,
		/// or the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenlenor/DualPaneFileBrowser", typeof (DualPaneFileBrowser));

		/// <summary>
		/// Raw JNI class reference, used by the GetFieldID lookups in the four text-field
		/// properties.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared table makes the base Java.Lang.Object members resolve against this
		/// Java class rather than against RelativeLayout.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which class this binding covers. The
		/// runtime uses them to choose between virtual and nonvirtual dispatch when a managed
		/// subclass calls into Java.
		/// </summary>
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
		/// The runtime uses this constructor to wrap a Java object that already exists; transfer
		/// says whether the wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected DualPaneFileBrowser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for Java calls to getLeftFileBrowser; it stays null until the handler below
		/// first builds it.
		/// </summary>
		static Delegate? cb_getLeftFileBrowser_GetLeftFileBrowser_Lcom_fenlenor_FileBrowserView_;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in the Register attribute on LeftFileBrowser, and the runtime
		/// calls it when a managed subclass overrides that property. The delegate is built once and
		/// then reused.
		/// </summary>
		static Delegate GetGetLeftFileBrowserHandler ()
		{
			if (cb_getLeftFileBrowser_GetLeftFileBrowser_Lcom_fenlenor_FileBrowserView_ == null)
				cb_getLeftFileBrowser_GetLeftFileBrowser_Lcom_fenlenor_FileBrowserView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLeftFileBrowser);
			return cb_getLeftFileBrowser_GetLeftFileBrowser_Lcom_fenlenor_FileBrowserView_;
		}

		/// <summary>
		/// Entry point from Java: it finds the managed wrapper for the Java object, reads the
		/// property (which may be overridden), and returns a new local reference that Java frees
		/// when the call returns. A null result becomes a null handle.
		/// </summary>
		static IntPtr n_GetLeftFileBrowser (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the reference belongs to the Java caller and the wrapper must
			// not delete it.
			global::Com.Fenlenor.DualPaneFileBrowser __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.DualPaneFileBrowser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LeftFileBrowser);
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks Java for the left pane on every read instead of caching it, so a change on the Java
		/// side shows up at once; a null result is passed through.
		/// </summary>
		public virtual unsafe global::Com.Fenlenor.FileBrowserView? LeftFileBrowser {
			[Register ("getLeftFileBrowser", "()Lcom/fenlenor/FileBrowserView;", "GetGetLeftFileBrowserHandler")]
			get  {
				const string __id = "getLeftFileBrowser.()Lcom/fenlenor/FileBrowserView;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the wrapper, which
				// releases it. If a wrapper for that Java object already exists, that wrapper is
				// returned instead of a new one.
				return global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for getRightFileBrowser; it follows the same pattern as the left pane, and both
		/// cache fields are independent.
		/// </summary>
		static Delegate? cb_getRightFileBrowser_GetRightFileBrowser_Lcom_fenlenor_FileBrowserView_;
#pragma warning disable 0169
		static Delegate GetGetRightFileBrowserHandler ()
		{
			if (cb_getRightFileBrowser_GetRightFileBrowser_Lcom_fenlenor_FileBrowserView_ == null)
				cb_getRightFileBrowser_GetRightFileBrowser_Lcom_fenlenor_FileBrowserView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRightFileBrowser);
			return cb_getRightFileBrowser_GetRightFileBrowser_Lcom_fenlenor_FileBrowserView_;
		}

		static IntPtr n_GetRightFileBrowser (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fenlenor.DualPaneFileBrowser __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.DualPaneFileBrowser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RightFileBrowser);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Fenlenor.FileBrowserView? RightFileBrowser {
			[Register ("getRightFileBrowser", "()Lcom/fenlenor/FileBrowserView;", "GetGetRightFileBrowserHandler")]
			get  {
				const string __id = "getRightFileBrowser.()Lcom/fenlenor/FileBrowserView;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java calls to the four-argument copyButtonClicked only; the two-argument
		/// overload has no handler.
		/// </summary>
		static Delegate? cb_copyButtonClicked_CopyButtonClicked_Lcom_fenlenor_FileBrowserView_Lcom_fenlenor_FileBrowserView_Ljava_lang_String_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetCopyButtonClicked_Lcom_fenlenor_FileBrowserView_Lcom_fenlenor_FileBrowserView_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_copyButtonClicked_CopyButtonClicked_Lcom_fenlenor_FileBrowserView_Lcom_fenlenor_FileBrowserView_Ljava_lang_String_Ljava_lang_String__V == null)
				cb_copyButtonClicked_CopyButtonClicked_Lcom_fenlenor_FileBrowserView_Lcom_fenlenor_FileBrowserView_Ljava_lang_String_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_CopyButtonClicked_Lcom_fenlenor_FileBrowserView_Lcom_fenlenor_FileBrowserView_Ljava_lang_String_Ljava_lang_String_);
			return cb_copyButtonClicked_CopyButtonClicked_Lcom_fenlenor_FileBrowserView_Lcom_fenlenor_FileBrowserView_Ljava_lang_String_Ljava_lang_String__V;
		}

		/// <summary>
		/// Converts both panes and both strings from borrowed Java references, then dispatches to
		/// the virtual four-argument overload. A null Java string still arrives as null, because
		/// the ! operators only silence nullability warnings.
		/// </summary>
		static void n_CopyButtonClicked_Lcom_fenlenor_FileBrowserView_Lcom_fenlenor_FileBrowserView_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fromFileBrowser, IntPtr native_toFileBrowser, IntPtr native_overwriteFromPath, IntPtr native_overwriteToPath)
		{
			global::Com.Fenlenor.DualPaneFileBrowser __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.DualPaneFileBrowser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Fenlenor.FileBrowserView? fromFileBrowser = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (native_fromFileBrowser, JniHandleOwnership.DoNotTransfer);
			global::Com.Fenlenor.FileBrowserView? toFileBrowser = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (native_toFileBrowser, JniHandleOwnership.DoNotTransfer);
			string? overwriteFromPath = JNIEnv.GetString (native_overwriteFromPath, JniHandleOwnership.DoNotTransfer);
			string? overwriteToPath = JNIEnv.GetString (native_overwriteToPath, JniHandleOwnership.DoNotTransfer);
			__this.CopyButtonClicked (fromFileBrowser, toFileBrowser, overwriteFromPath!, overwriteToPath!);
		}
#pragma warning restore 0169

		/// <summary>
		/// This overload cannot be overridden in C#, and its Register entry names no handler. Java
		/// calls to it always run the Java implementation, and C# calls invoke it nonvirtually on
		/// the declaring class.
		/// </summary>
		[Register ("copyButtonClicked", "(Lcom/fenlenor/FileBrowserView;Lcom/fenlenor/FileBrowserView;)V", "")]
		public unsafe void CopyButtonClicked (global::Com.Fenlenor.FileBrowserView? fromFileBrowser, global::Com.Fenlenor.FileBrowserView? toFileBrowser)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null pane is sent as a null Java reference; reading Handle borrows the
				// wrapper's reference without creating a new one.
				__args [0] = new JniArgumentValue ((fromFileBrowser == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fromFileBrowser).Handle);
				__args [1] = new JniArgumentValue ((toFileBrowser == null) ? IntPtr.Zero : ((global::Java.Lang.Object) toFileBrowser).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("copyButtonClicked.(Lcom/fenlenor/FileBrowserView;Lcom/fenlenor/FileBrowserView;)V", this, __args);
			} finally {
				// Keeps both wrappers reachable until the Java call returns, so garbage collection
				// cannot release handles that are still in use.
				global::System.GC.KeepAlive (fromFileBrowser);
				global::System.GC.KeepAlive (toFileBrowser);
			}
		}

		/// <summary>
		/// Virtual overload: Java calls reach any managed override through the handler named here.
		/// </summary>
		[Register ("copyButtonClicked", "(Lcom/fenlenor/FileBrowserView;Lcom/fenlenor/FileBrowserView;Ljava/lang/String;Ljava/lang/String;)V", "GetCopyButtonClicked_Lcom_fenlenor_FileBrowserView_Lcom_fenlenor_FileBrowserView_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void CopyButtonClicked (global::Com.Fenlenor.FileBrowserView? fromFileBrowser, global::Com.Fenlenor.FileBrowserView? toFileBrowser, string? overwriteFromPath, string? overwriteToPath)
		{
			// NewString turns a null string into a null reference; otherwise it creates a local
			// reference that this method owns. The finally block deletes both references even if
			// Java throws, so repeated calls do not fill the local reference table.
			IntPtr native_overwriteFromPath = JNIEnv.NewString (overwriteFromPath);
			IntPtr native_overwriteToPath = JNIEnv.NewString (overwriteToPath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((fromFileBrowser == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fromFileBrowser).Handle);
				__args [1] = new JniArgumentValue ((toFileBrowser == null) ? IntPtr.Zero : ((global::Java.Lang.Object) toFileBrowser).Handle);
				__args [2] = new JniArgumentValue (native_overwriteFromPath);
				__args [3] = new JniArgumentValue (native_overwriteToPath);
				// InvokeVirtual makes a normal virtual call when the object is exactly this class,
				// and a nonvirtual call for a managed subclass. That way, a managed override that
				// calls base reaches the Java code instead of calling itself again.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("copyButtonClicked.(Lcom/fenlenor/FileBrowserView;Lcom/fenlenor/FileBrowserView;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_overwriteFromPath);
				JNIEnv.DeleteLocalRef (native_overwriteToPath);
				global::System.GC.KeepAlive (fromFileBrowser);
				global::System.GC.KeepAlive (toFileBrowser);
			}
		}

		/// <summary>
		/// Delegate for Java calls to copyOrMove.
		/// </summary>
		static Delegate? cb_copyOrMove_CopyOrMove_Ljava_lang_String_Ljava_lang_String_ZZZ_Z;
#pragma warning disable 0169
		static Delegate GetCopyOrMove_Ljava_lang_String_Ljava_lang_String_ZZZHandler ()
		{
			if (cb_copyOrMove_CopyOrMove_Ljava_lang_String_Ljava_lang_String_ZZZ_Z == null)
				cb_copyOrMove_CopyOrMove_Ljava_lang_String_Ljava_lang_String_ZZZ_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZZZ_Z) n_CopyOrMove_Ljava_lang_String_Ljava_lang_String_ZZZ);
			return cb_copyOrMove_CopyOrMove_Ljava_lang_String_Ljava_lang_String_ZZZ_Z;
		}

		/// <summary>
		/// The three boolean flags from Java pass through unchanged, and the bool result goes
		/// straight back to Java.
		/// </summary>
		static bool n_CopyOrMove_Ljava_lang_String_Ljava_lang_String_ZZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_fromFullPath, IntPtr native_toFullPath, bool move, bool isFolder, bool overwriteExisting)
		{
			global::Com.Fenlenor.DualPaneFileBrowser __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.DualPaneFileBrowser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? fromFullPath = JNIEnv.GetString (native_fromFullPath, JniHandleOwnership.DoNotTransfer);
			string? toFullPath = JNIEnv.GetString (native_toFullPath, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CopyOrMove (fromFullPath!, toFullPath!, move, isFolder, overwriteExisting);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The arguments are sent in positional order: both paths, then move, isFolder and
		/// overwriteExisting. This order must match the String, String, ZZZ in the signature, and
		/// swapping two flags would not raise any error. The result is whatever the Java method
		/// returns.
		/// </summary>
		[Register ("copyOrMove", "(Ljava/lang/String;Ljava/lang/String;ZZZ)Z", "GetCopyOrMove_Ljava_lang_String_Ljava_lang_String_ZZZHandler")]
		public virtual unsafe bool CopyOrMove (string? fromFullPath, string? toFullPath, bool move, bool isFolder, bool overwriteExisting)
		{
			IntPtr native_fromFullPath = JNIEnv.NewString (fromFullPath);
			IntPtr native_toFullPath = JNIEnv.NewString (toFullPath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_fromFullPath);
				__args [1] = new JniArgumentValue (native_toFullPath);
				__args [2] = new JniArgumentValue (move);
				__args [3] = new JniArgumentValue (isFolder);
				__args [4] = new JniArgumentValue (overwriteExisting);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("copyOrMove.(Ljava/lang/String;Ljava/lang/String;ZZZ)Z", this, __args);
				return __rm;
			} finally {
				// Only the two path strings need releasing, because booleans are passed by value.
				JNIEnv.DeleteLocalRef (native_fromFullPath);
				JNIEnv.DeleteLocalRef (native_toFullPath);
				
			}
		}

		/// <summary>
		/// Delegate for Java calls to createFileBrowser.
		/// </summary>
		static Delegate? cb_createFileBrowser_CreateFileBrowser_Ljava_lang_String__Lcom_fenlenor_FileBrowserView_;

#pragma warning disable 0169
		static Delegate GetCreateFileBrowser_Ljava_lang_String_Handler ()
		{
			if (cb_createFileBrowser_CreateFileBrowser_Ljava_lang_String__Lcom_fenlenor_FileBrowserView_ == null)
				cb_createFileBrowser_CreateFileBrowser_Ljava_lang_String__Lcom_fenlenor_FileBrowserView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateFileBrowser_Ljava_lang_String_);
			return cb_createFileBrowser_CreateFileBrowser_Ljava_lang_String__Lcom_fenlenor_FileBrowserView_;
		}

		static IntPtr n_CreateFileBrowser_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rootDir)
		{
			global::Com.Fenlenor.DualPaneFileBrowser __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.DualPaneFileBrowser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? rootDir = JNIEnv.GetString (native_rootDir, JniHandleOwnership.DoNotTransfer);
			global::Com.Fenlenor.FileBrowserView? __ret = __this.CreateFileBrowser (rootDir!);
			// The result goes back to Java as a fresh local reference; a null FileBrowserView
			// becomes a null handle.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks Java to build a FileBrowserView for rootDir. A new wrapper takes over the returned
		/// local reference, and the rootDir string is deleted afterwards.
		/// </summary>
		[Register ("createFileBrowser", "(Ljava/lang/String;)Lcom/fenlenor/FileBrowserView;", "GetCreateFileBrowser_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Fenlenor.FileBrowserView? CreateFileBrowser (string? rootDir)
		{
			IntPtr native_rootDir = JNIEnv.NewString (rootDir);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_rootDir);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createFileBrowser.(Ljava/lang/String;)Lcom/fenlenor/FileBrowserView;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_rootDir);
				
			}
		}

		/// <summary>
		/// Delegate for Java calls to isFile.
		/// </summary>
		static Delegate? cb_isFile_IsFile_Ljava_lang_String__Z;
#pragma warning disable 0169
		static Delegate GetIsFile_Ljava_lang_String_Handler ()
		{
			if (cb_isFile_IsFile_Ljava_lang_String__Z == null)
				cb_isFile_IsFile_Ljava_lang_String__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsFile_Ljava_lang_String_);
			return cb_isFile_IsFile_Ljava_lang_String__Z;
		}

		static bool n_IsFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			global::Com.Fenlenor.DualPaneFileBrowser __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.DualPaneFileBrowser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsFile (path!);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the path to Java's isFile and returns its answer. The string reference made for
		/// the call is deleted even if Java throws.
		/// </summary>
		[Register ("isFile", "(Ljava/lang/String;)Z", "GetIsFile_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsFile (string? path)
		{
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isFile.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
				
			}
		}

		/// <summary>
		/// Delegate for Java calls to isFolder.
		/// </summary>
		static Delegate? cb_isFolder_IsFolder_Ljava_lang_String__Z;
#pragma warning disable 0169
		static Delegate GetIsFolder_Ljava_lang_String_Handler ()
		{
			if (cb_isFolder_IsFolder_Ljava_lang_String__Z == null)
				cb_isFolder_IsFolder_Ljava_lang_String__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsFolder_Ljava_lang_String_);
			return cb_isFolder_IsFolder_Ljava_lang_String__Z;
		}

		static bool n_IsFolder_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			global::Com.Fenlenor.DualPaneFileBrowser __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.DualPaneFileBrowser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsFolder (path!);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same shape as IsFile but calls isFolder. These are two separate Java calls, so a false
		/// from one does not imply a true from the other.
		/// </summary>
		[Register ("isFolder", "(Ljava/lang/String;)Z", "GetIsFolder_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsFolder (string? path)
		{
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isFolder.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
				
			}
		}

		/// <summary>
		/// Delegate for Java calls to setFileBrowser.
		/// </summary>
		static Delegate? cb_setFileBrowser_SetFileBrowser_Landroid_widget_LinearLayout_Lcom_fenlenor_FileBrowserView__V;
#pragma warning disable 0169
		static Delegate GetSetFileBrowser_Landroid_widget_LinearLayout_Lcom_fenlenor_FileBrowserView_Handler ()
		{
			if (cb_setFileBrowser_SetFileBrowser_Landroid_widget_LinearLayout_Lcom_fenlenor_FileBrowserView__V == null)
				cb_setFileBrowser_SetFileBrowser_Landroid_widget_LinearLayout_Lcom_fenlenor_FileBrowserView__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetFileBrowser_Landroid_widget_LinearLayout_Lcom_fenlenor_FileBrowserView_);
			return cb_setFileBrowser_SetFileBrowser_Landroid_widget_LinearLayout_Lcom_fenlenor_FileBrowserView__V;
		}

		/// <summary>
		/// Both references are borrowed from the Java caller, so neither wrapper takes ownership of
		/// them.
		/// </summary>
		static void n_SetFileBrowser_Landroid_widget_LinearLayout_Lcom_fenlenor_FileBrowserView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_layout, IntPtr native_fileBrowserView)
		{
			global::Com.Fenlenor.DualPaneFileBrowser __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.DualPaneFileBrowser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Widget.LinearLayout? layout = global::Java.Lang.Object.GetObject<global::Android.Widget.LinearLayout> (native_layout, JniHandleOwnership.DoNotTransfer);
			global::Com.Fenlenor.FileBrowserView? fileBrowserView = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (native_fileBrowserView, JniHandleOwnership.DoNotTransfer);
			__this.SetFileBrowser (layout!, fileBrowserView!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes a LinearLayout and a FileBrowserView to Java's setFileBrowser. No strings are
		/// created, so the finally block only needs the KeepAlive calls.
		/// </summary>
		[Register ("setFileBrowser", "(Landroid/widget/LinearLayout;Lcom/fenlenor/FileBrowserView;)V", "GetSetFileBrowser_Landroid_widget_LinearLayout_Lcom_fenlenor_FileBrowserView_Handler")]
		public virtual unsafe void SetFileBrowser (global::Android.Widget.LinearLayout? layout, global::Com.Fenlenor.FileBrowserView? fileBrowserView)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null layout or view is sent as a null Java reference; how Java handles that is
				// up to the Java method.
				__args [0] = new JniArgumentValue ((layout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) layout).Handle);
				__args [1] = new JniArgumentValue ((fileBrowserView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fileBrowserView).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setFileBrowser.(Landroid/widget/LinearLayout;Lcom/fenlenor/FileBrowserView;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (layout);
				global::System.GC.KeepAlive (fileBrowserView);
			}
		}

		/// <summary>
		/// Delegate for Java calls to setLeftFileBrowser.
		/// </summary>
		static Delegate? cb_setLeftFileBrowser_SetLeftFileBrowser_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetLeftFileBrowser_Ljava_lang_String_Handler ()
		{
			if (cb_setLeftFileBrowser_SetLeftFileBrowser_Ljava_lang_String__V == null)
				cb_setLeftFileBrowser_SetLeftFileBrowser_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLeftFileBrowser_Ljava_lang_String_);
			return cb_setLeftFileBrowser_SetLeftFileBrowser_Ljava_lang_String__V;
		}

		static void n_SetLeftFileBrowser_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rootDir)
		{
			global::Com.Fenlenor.DualPaneFileBrowser __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.DualPaneFileBrowser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? rootDir = JNIEnv.GetString (native_rootDir, JniHandleOwnership.DoNotTransfer);
			__this.SetLeftFileBrowser (rootDir!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends rootDir to Java's setLeftFileBrowser; nothing is returned, so any effect is
		/// visible only through LeftFileBrowser.
		/// </summary>
		[Register ("setLeftFileBrowser", "(Ljava/lang/String;)V", "GetSetLeftFileBrowser_Ljava_lang_String_Handler")]
		public virtual unsafe void SetLeftFileBrowser (string? rootDir)
		{
			IntPtr native_rootDir = JNIEnv.NewString (rootDir);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_rootDir);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setLeftFileBrowser.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_rootDir);
				
			}
		}

		/// <summary>
		/// Delegate for Java calls to setRightFileBrowser.
		/// </summary>
		static Delegate? cb_setRightFileBrowser_SetRightFileBrowser_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetRightFileBrowser_Ljava_lang_String_Handler ()
		{
			if (cb_setRightFileBrowser_SetRightFileBrowser_Ljava_lang_String__V == null)
				cb_setRightFileBrowser_SetRightFileBrowser_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRightFileBrowser_Ljava_lang_String_);
			return cb_setRightFileBrowser_SetRightFileBrowser_Ljava_lang_String__V;
		}

		static void n_SetRightFileBrowser_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rootDir)
		{
			global::Com.Fenlenor.DualPaneFileBrowser __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.DualPaneFileBrowser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? rootDir = JNIEnv.GetString (native_rootDir, JniHandleOwnership.DoNotTransfer);
			__this.SetRightFileBrowser (rootDir!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends rootDir to Java's setRightFileBrowser; it mirrors SetLeftFileBrowser and affects
		/// only what RightFileBrowser returns.
		/// </summary>
		[Register ("setRightFileBrowser", "(Ljava/lang/String;)V", "GetSetRightFileBrowser_Ljava_lang_String_Handler")]
		public virtual unsafe void SetRightFileBrowser (string? rootDir)
		{
			IntPtr native_rootDir = JNIEnv.NewString (rootDir);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_rootDir);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRightFileBrowser.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_rootDir);
				
			}
		}

		// Metadata.xml XPath constructor reference: path="/package[@name='com.fenlenor']/class[@name='DualPaneFileBrowser']/constructor[@name='DualPaneFileBrowser' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe DualPaneFileBrowser (global::Android.Content.Context? context, string? leftRoot, string? rightRoot) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero. A nonzero handle means a Java object is already
			// attached to this instance, so construction stops instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Both root strings become local references, which are deleted in finally after the
			// Java constructor has run.
			IntPtr native_leftRoot = JNIEnv.NewString (leftRoot);
			IntPtr native_rightRoot = JNIEnv.NewString (rightRoot);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_leftRoot);
				__args [2] = new JniArgumentValue (native_rightRoot);
				// Passing GetType() means a managed subclass gets an instance of its own Java
				// class, not of this base class. The returned object may not have run its
				// constructor yet.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				// Handle is set before FinishCreateInstance because the Java constructor may call
				// overridden members back in C#. Those callbacks need this wrapper to be findable
				// from the Java object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same three arguments, if it has not already
				// run during creation.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// context stays reachable until the Java constructor has finished using its
				// handle.
				global::System.GC.KeepAlive (context);
				JNIEnv.DeleteLocalRef (native_leftRoot);
				JNIEnv.DeleteLocalRef (native_rightRoot);
			}
		}

		/// <summary>
		/// Field ID for copyMoveText; it is looked up on the first access and then shared by the
		/// getter and the setter.
		/// </summary>
		static IntPtr id_copyMoveText;
		[Register ("copyMoveText")]
		public unsafe string CopyMoveText {
			get {
				if (id_copyMoveText == IntPtr.Zero)
					id_copyMoveText = JNIEnv.GetFieldID (class_ref, "copyMoveText", "Ljava/lang/String;");
				// GetObjectField returns a new local reference, which GetString below converts to
				// a string and deletes.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_copyMoveText);
				// A null Java field value comes back as null, because the ! operator only silences
				// nullability warnings.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (id_copyMoveText == IntPtr.Zero)
					id_copyMoveText = JNIEnv.GetFieldID (class_ref, "copyMoveText", "Ljava/lang/String;");
				// The value is copied into a new Java string, stored in the field, and then its
				// local reference is deleted. The field keeps its own reference, so deleting the
				// local one does not clear the field.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_copyMoveText, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for fileOperationsInProgressText; its accessors follow the same pattern as
		/// CopyMoveText.
		/// </summary>
		static IntPtr id_fileOperationsInProgressText;
		[Register ("fileOperationsInProgressText")]
		public unsafe string FileOperationsInProgressText {
			get {
				if (id_fileOperationsInProgressText == IntPtr.Zero)
					id_fileOperationsInProgressText = JNIEnv.GetFieldID (class_ref, "fileOperationsInProgressText", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_fileOperationsInProgressText);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (id_fileOperationsInProgressText == IntPtr.Zero)
					id_fileOperationsInProgressText = JNIEnv.GetFieldID (class_ref, "fileOperationsInProgressText", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_fileOperationsInProgressText, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for overwriteText; it is cached lazily, and its getter and setter follow the
		/// same pattern as CopyMoveText.
		/// </summary>
		static IntPtr id_overwriteText;
		[Register ("overwriteText")]
		public unsafe string OverwriteText {
			get {
				if (id_overwriteText == IntPtr.Zero)
					id_overwriteText = JNIEnv.GetFieldID (class_ref, "overwriteText", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_overwriteText);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (id_overwriteText == IntPtr.Zero)
					id_overwriteText = JNIEnv.GetFieldID (class_ref, "overwriteText", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_overwriteText, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID for selectedText; like the other field IDs, it is looked up once per process
		/// through class_ref.
		/// </summary>
		static IntPtr id_selectedText;
		[Register ("selectedText")]
		public unsafe string SelectedText {
			get {
				if (id_selectedText == IntPtr.Zero)
					id_selectedText = JNIEnv.GetFieldID (class_ref, "selectedText", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_selectedText);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (id_selectedText == IntPtr.Zero)
					id_selectedText = JNIEnv.GetFieldID (class_ref, "selectedText", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_selectedText, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
