/*
 * Lets managed code call methods of the Java view class, and lets Java call back into managed
 * overrides of those methods. Each public wrapper turns string arguments into JNI local references
 * and object arguments into their Java handles. It packs them into a stack-allocated argument
 * array and invokes the Java method by its "name.signature" key through _members. In a finally
 * block it deletes the local strings and keeps object arguments reachable. For overridable
 * methods, a static Get…Handler lazily builds and caches a delegate over an n_ method. The n_
 * method wraps the raw Java handles and calls the virtual managed method, so a managed subclass
 * override runs when Java invokes it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenlenor {
	public partial class FileBrowserView : global::Android.Widget.LinearLayout {

		/// <summary>
		/// The JNI signature "(Ljava/lang/String;)Z" means one String argument and a boolean
		/// result. The bool returned here is exactly what the Java method returns.
		/// </summary>
		[global::Android.Runtime.Register ("pathIsWhitelisted", "(Ljava/lang/String;)Z", "GetPathIsWhitelisted_Ljava_lang_String_Handler")]
		public virtual unsafe bool PathIsWhitelisted (string? absolutePath)
		{
			// A Java string is created as a local reference. It has to be released in the finally
			// block below, or each call would leave one more local reference alive.
			IntPtr native_absolutePath = JNIEnv.NewString (absolutePath);
			try {
				// stackalloc puts the one-slot argument array on this frame, with no heap
				// allocation. The pointer is only valid until the method returns, which is fine
				// because the Java call completes synchronously inside the try.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_absolutePath);
				// The key must match the Java method name and descriptor exactly, or the method
				// lookup fails at call time. Virtual invocation lets a Java subclass override be
				// chosen.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("pathIsWhitelisted.(Ljava/lang/String;)Z", this, __args);
			} finally {
				// This sits in finally, so the local string reference is freed even when the Java
				// method throws.
				JNIEnv.DeleteLocalRef (native_absolutePath);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The runtime reaches this method by the name given as the third argument of the Register
		/// attribute on RaiseFileSystemChangeEvent. It hands the delegate to Java as the native
		/// implementation. The delegate is built once and then reused from the static field.
		/// </summary>
		static Delegate GetRaiseFileSystemChangeEvent_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			// The null check takes no lock, so two threads may each build a delegate. Both wrap
			// the same n_ method, so whichever one is stored behaves the same.
			if (cb_raiseFileSystemChangeEvent_RaiseFileSystemChangeEvent_Ljava_lang_String_Ljava_lang_String_I_V is null)
				cb_raiseFileSystemChangeEvent_RaiseFileSystemChangeEvent_Ljava_lang_String_Ljava_lang_String_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_RaiseFileSystemChangeEvent_Ljava_lang_String_Ljava_lang_String_I);
			return cb_raiseFileSystemChangeEvent_RaiseFileSystemChangeEvent_Ljava_lang_String_Ljava_lang_String_I_V;
		}
		/// <summary>
		/// This is the entry point when Java calls raiseFileSystemChangeEvent on an object backed
		/// by managed code. jnienv and native__this identify the call context and the Java object,
		/// and the two nint values are jstring handles.
		/// </summary>
		static void n_RaiseFileSystemChangeEvent_Ljava_lang_String_Ljava_lang_String_I (nint jnienv, nint native__this, nint native_oldPath, nint native_newPath, int eventType)
		{
			// DoNotTransfer leaves ownership of the handle with the Java caller, so the managed
			// side must not delete this reference.
			global::Com.Fenlenor.FileBrowserView? __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? oldPath = JNIEnv.GetString (native_oldPath, JniHandleOwnership.DoNotTransfer);
			string? newPath = JNIEnv.GetString (native_newPath, JniHandleOwnership.DoNotTransfer);
			// The call goes through the virtual method, so a managed override receives the event.
			// The ! marks only silence nullable analysis, and a null Java string still arrives
			// here as null.
			__this.RaiseFileSystemChangeEvent (oldPath!, newPath!, eventType);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("raiseFileSystemChangeEvent", "(Ljava/lang/String;Ljava/lang/String;I)V", "GetRaiseFileSystemChangeEvent_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public virtual unsafe void RaiseFileSystemChangeEvent (string? oldPath, string? newPath, int eventType)
		{
			// The two paths become two separate local references. Both are deleted in the finally
			// block, in the same order they were created.
			IntPtr native_oldPath = JNIEnv.NewString (oldPath);
			IntPtr native_newPath = JNIEnv.NewString (newPath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_oldPath);
				__args [1] = new JniArgumentValue (native_newPath);
				// A primitive int is stored directly in the argument slot, so there is no
				// reference to release.
				__args [2] = new JniArgumentValue (eventType);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("raiseFileSystemChangeEvent.(Ljava/lang/String;Ljava/lang/String;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_oldPath);
				JNIEnv.DeleteLocalRef (native_newPath);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This handler and the one for the two-argument overload serve the same Java name,
		/// refreshFolder. They are told apart only by signature, so each overload has its own
		/// handler name and cache field.
		/// </summary>
		static Delegate GetRefreshFolder_Ljava_lang_String_Handler ()
		{
			if (cb_refreshFolder_RefreshFolder_Ljava_lang_String__V is null)
				cb_refreshFolder_RefreshFolder_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RefreshFolder_Ljava_lang_String_);
			return cb_refreshFolder_RefreshFolder_Ljava_lang_String__V;
		}
		/// <summary>
		/// Java calls this for the one-argument refreshFolder. It converts the path and dispatches
		/// to the one-argument virtual overload.
		/// </summary>
		static void n_RefreshFolder_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_path)
		{
			global::Com.Fenlenor.FileBrowserView? __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			__this.RefreshFolder (path!);
		}
#pragma warning restore 0169

		/// <summary>
		/// This one-argument overload targets the Java method with the descriptor
		/// "(Ljava/lang/String;)V". It never reaches the Java overload that takes the boolean.
		/// </summary>
		[global::Android.Runtime.Register ("refreshFolder", "(Ljava/lang/String;)V", "GetRefreshFolder_Ljava_lang_String_Handler")]
		public virtual unsafe void RefreshFolder (string? path)
		{
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("refreshFolder.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This builds and caches the delegate for the (String, boolean) refreshFolder overload.
		/// Its marshal delegate type differs from the one-argument handler because the native
		/// signature has an extra boolean.
		/// </summary>
		static Delegate GetRefreshFolder_Ljava_lang_String_ZHandler ()
		{
			if (cb_refreshFolder_RefreshFolder_Ljava_lang_String_Z_V is null)
				cb_refreshFolder_RefreshFolder_Ljava_lang_String_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_RefreshFolder_Ljava_lang_String_Z);
			return cb_refreshFolder_RefreshFolder_Ljava_lang_String_Z_V;
		}
		/// <summary>
		/// collapseNode arrives already converted to a C# bool, so only the path needs turning from
		/// a handle into a string.
		/// </summary>
		static void n_RefreshFolder_Ljava_lang_String_Z (nint jnienv, nint native__this, nint native_path, bool collapseNode)
		{
			global::Com.Fenlenor.FileBrowserView? __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			__this.RefreshFolder (path!, collapseNode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Example: RefreshFolder(p, true) fills args[0] with the Java string for p and args[1]
		/// with true. It then invokes "refreshFolder.(Ljava/lang/String;Z)V".
		/// </summary>
		[global::Android.Runtime.Register ("refreshFolder", "(Ljava/lang/String;Z)V", "GetRefreshFolder_Ljava_lang_String_ZHandler")]
		public virtual unsafe void RefreshFolder (string? path, bool collapseNode)
		{
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_path);
				__args [1] = new JniArgumentValue (collapseNode);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("refreshFolder.(Ljava/lang/String;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connects Java calls to removeAdditionalFileMenuClickListener with the managed virtual
		/// method, creating the delegate on first request only.
		/// </summary>
		static Delegate GetRemoveAdditionalFileMenuClickListener_Lcom_fenlenor_FileBrowserView_OnAdditionalMenuItemClickListener_Handler ()
		{
			if (cb_removeAdditionalFileMenuClickListener_RemoveAdditionalFileMenuClickListener_Lcom_fenlenor_FileBrowserView_OnAdditionalMenuItemClickListener__V is null)
				cb_removeAdditionalFileMenuClickListener_RemoveAdditionalFileMenuClickListener_Lcom_fenlenor_FileBrowserView_OnAdditionalMenuItemClickListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveAdditionalFileMenuClickListener_Lcom_fenlenor_FileBrowserView_OnAdditionalMenuItemClickListener_);
			return cb_removeAdditionalFileMenuClickListener_RemoveAdditionalFileMenuClickListener_Lcom_fenlenor_FileBrowserView_OnAdditionalMenuItemClickListener__V;
		}
		static void n_RemoveAdditionalFileMenuClickListener_Lcom_fenlenor_FileBrowserView_OnAdditionalMenuItemClickListener_ (nint jnienv, nint native__this, nint native_listener)
		{
			global::Com.Fenlenor.FileBrowserView? __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener handle is wrapped as the managed interface type. This GetObject
			// overload is called without the jnienv argument, unlike the one used for this.
			global::Com.Fenlenor.FileBrowserView.IOnAdditionalMenuItemClickListener? listener = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView.IOnAdditionalMenuItemClickListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAdditionalFileMenuClickListener (listener);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("removeAdditionalFileMenuClickListener", "(Lcom/fenlenor/FileBrowserView$OnAdditionalMenuItemClickListener;)V", "GetRemoveAdditionalFileMenuClickListener_Lcom_fenlenor_FileBrowserView_OnAdditionalMenuItemClickListener_Handler")]
		public virtual unsafe void RemoveAdditionalFileMenuClickListener (global::Com.Fenlenor.FileBrowserView.IOnAdditionalMenuItemClickListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as IntPtr.Zero, which Java receives as null. A non-null
				// listener must also be a Java.Lang.Object, because the explicit cast needed to
				// read Handle throws InvalidCastException otherwise.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeAdditionalFileMenuClickListener.(Lcom/fenlenor/FileBrowserView$OnAdditionalMenuItemClickListener;)V", this, __args);
			} finally {
				// GC.KeepAlive keeps the managed wrapper reachable until after the Java call.
				// Without it, the wrapper could be collected and its Java reference released while
				// Java still uses the handle.
				GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the same pattern as the file-menu handler, but it binds
		/// removeAdditionalFolderMenuClickListener. The two handlers have separate cache fields, so
		/// neither overwrites the other.
		/// </summary>
		static Delegate GetRemoveAdditionalFolderMenuClickListener_Lcom_fenlenor_FileBrowserView_OnAdditionalMenuItemClickListener_Handler ()
		{
			if (cb_removeAdditionalFolderMenuClickListener_RemoveAdditionalFolderMenuClickListener_Lcom_fenlenor_FileBrowserView_OnAdditionalMenuItemClickListener__V is null)
				cb_removeAdditionalFolderMenuClickListener_RemoveAdditionalFolderMenuClickListener_Lcom_fenlenor_FileBrowserView_OnAdditionalMenuItemClickListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveAdditionalFolderMenuClickListener_Lcom_fenlenor_FileBrowserView_OnAdditionalMenuItemClickListener_);
			return cb_removeAdditionalFolderMenuClickListener_RemoveAdditionalFolderMenuClickListener_Lcom_fenlenor_FileBrowserView_OnAdditionalMenuItemClickListener__V;
		}
		static void n_RemoveAdditionalFolderMenuClickListener_Lcom_fenlenor_FileBrowserView_OnAdditionalMenuItemClickListener_ (nint jnienv, nint native__this, nint native_listener)
		{
			global::Com.Fenlenor.FileBrowserView? __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This converts the Java listener into the shared listener interface type that the
			// file-menu removal also uses.
			global::Com.Fenlenor.FileBrowserView.IOnAdditionalMenuItemClickListener? listener = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView.IOnAdditionalMenuItemClickListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAdditionalFolderMenuClickListener (listener);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("removeAdditionalFolderMenuClickListener", "(Lcom/fenlenor/FileBrowserView$OnAdditionalMenuItemClickListener;)V", "GetRemoveAdditionalFolderMenuClickListener_Lcom_fenlenor_FileBrowserView_OnAdditionalMenuItemClickListener_Handler")]
		public virtual unsafe void RemoveAdditionalFolderMenuClickListener (global::Com.Fenlenor.FileBrowserView.IOnAdditionalMenuItemClickListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The same null-to-zero and cast rule as the file-menu variant applies; only the
				// target Java method differs.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeAdditionalFolderMenuClickListener.(Lcom/fenlenor/FileBrowserView$OnAdditionalMenuItemClickListener;)V", this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This binds Java's removeChildren to the managed override. The node parameter is the Java
		/// class tellh/com/recyclertreeview_lib/TreeNode, seen on the managed side as the Velsanor
		/// TreeNode binding.
		/// </summary>
		static Delegate GetRemoveChildren_Ltellh_com_recyclertreeview_lib_TreeNode_Handler ()
		{
			if (cb_removeChildren_RemoveChildren_Ltellh_com_recyclertreeview_lib_TreeNode__V is null)
				cb_removeChildren_RemoveChildren_Ltellh_com_recyclertreeview_lib_TreeNode__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveChildren_Ltellh_com_recyclertreeview_lib_TreeNode_);
			return cb_removeChildren_RemoveChildren_Ltellh_com_recyclertreeview_lib_TreeNode__V;
		}
		static void n_RemoveChildren_Ltellh_com_recyclertreeview_lib_TreeNode_ (nint jnienv, nint native__this, nint native_node)
		{
			global::Com.Fenlenor.FileBrowserView? __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The node handle is wrapped as a managed TreeNode without taking ownership of the
			// Java reference.
			global::Velsanor.Com.Recyclertreeview_lib.TreeNode? node = global::Java.Lang.Object.GetObject<global::Velsanor.Com.Recyclertreeview_lib.TreeNode> (native_node, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveChildren (node!);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("removeChildren", "(Ltellh/com/recyclertreeview_lib/TreeNode;)V", "GetRemoveChildren_Ltellh_com_recyclertreeview_lib_TreeNode_Handler")]
		public virtual unsafe void RemoveChildren (global::Velsanor.Com.Recyclertreeview_lib.TreeNode? node)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null node is passed to Java as null. Otherwise the handle of the existing Java
				// peer is passed, and no new reference is created, so there is nothing to delete
				// afterward.
				__args [0] = new JniArgumentValue (node == null ? IntPtr.Zero : ((global::Java.Lang.Object) node).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeChildren.(Ltellh/com/recyclertreeview_lib/TreeNode;)V", this, __args);
			} finally {
				// Only KeepAlive is needed in finally, because no JNI string was allocated for
				// this call.
				GC.KeepAlive (node);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The listener here is a plain java.lang.Runnable, which the managed side sees as
		/// IRunnable.
		/// </summary>
		static Delegate GetRemoveClipboardVisibilityChangeListener_Ljava_lang_Runnable_Handler ()
		{
			if (cb_removeClipboardVisibilityChangeListener_RemoveClipboardVisibilityChangeListener_Ljava_lang_Runnable__V is null)
				cb_removeClipboardVisibilityChangeListener_RemoveClipboardVisibilityChangeListener_Ljava_lang_Runnable__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveClipboardVisibilityChangeListener_Ljava_lang_Runnable_);
			return cb_removeClipboardVisibilityChangeListener_RemoveClipboardVisibilityChangeListener_Ljava_lang_Runnable__V;
		}
		static void n_RemoveClipboardVisibilityChangeListener_Ljava_lang_Runnable_ (nint jnienv, nint native__this, nint native_listener)
		{
			global::Com.Fenlenor.FileBrowserView? __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This wraps the Runnable handle as IRunnable so that a managed override can compare
			// it against listeners it holds.
			global::Java.Lang.IRunnable? listener = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveClipboardVisibilityChangeListener (listener);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("removeClipboardVisibilityChangeListener", "(Ljava/lang/Runnable;)V", "GetRemoveClipboardVisibilityChangeListener_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void RemoveClipboardVisibilityChangeListener (global::Java.Lang.IRunnable? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// An IRunnable implemented in managed code must derive from Java.Lang.Object for
				// this cast to succeed.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeClipboardVisibilityChangeListener.(Ljava/lang/Runnable;)V", this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This caches the delegate that routes Java's removeFileSystemChangeListener calls into
		/// managed code.
		/// </summary>
		static Delegate GetRemoveFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_Handler ()
		{
			if (cb_removeFileSystemChangeListener_RemoveFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener__V is null)
				cb_removeFileSystemChangeListener_RemoveFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_);
			return cb_removeFileSystemChangeListener_RemoveFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener__V;
		}
		static void n_RemoveFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_ (nint jnienv, nint native__this, nint native_listener)
		{
			global::Com.Fenlenor.FileBrowserView? __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java FileSystemChangeListener type appears on the managed side as
			// IFileSystemChangeListener.
			global::Com.Fenlenor.IFileSystemChangeListener? listener = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.IFileSystemChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveFileSystemChangeListener (listener);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("removeFileSystemChangeListener", "(Lcom/fenlenor/FileSystemChangeListener;)V", "GetRemoveFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_Handler")]
		public virtual unsafe void RemoveFileSystemChangeListener (global::Com.Fenlenor.IFileSystemChangeListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener goes across as its existing Java handle, or as a Java null when it
				// is null.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeFileSystemChangeListener.(Lcom/fenlenor/FileSystemChangeListener;)V", this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// The empty connector string means no handler is registered, so Java cannot route this
		/// call into a managed override. The method is also not virtual on the managed side.
		/// </summary>
		[global::Android.Runtime.Register ("removeNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;)V", "")]
		public unsafe void RemoveNode (global::Velsanor.Com.Recyclertreeview_lib.TreeNode? node)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (node == null ? IntPtr.Zero : ((global::Java.Lang.Object) node).Handle);
				// Nonvirtual invocation runs this Java class's own removeNode, even if the Java
				// object belongs to a subclass that overrides it.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("removeNode.(Ltellh/com/recyclertreeview_lib/TreeNode;)V", this, __args);
			} finally {
				GC.KeepAlive (node);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This binds Java's removeOnSelectedListener, whose parameter type is ExitListener, to the
		/// managed virtual method.
		/// </summary>
		static Delegate GetRemoveOnSelectedListener_Lcom_fenlenor_ExitListener_Handler ()
		{
			if (cb_removeOnSelectedListener_RemoveOnSelectedListener_Lcom_fenlenor_ExitListener__V is null)
				cb_removeOnSelectedListener_RemoveOnSelectedListener_Lcom_fenlenor_ExitListener__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOnSelectedListener_Lcom_fenlenor_ExitListener_);
			return cb_removeOnSelectedListener_RemoveOnSelectedListener_Lcom_fenlenor_ExitListener__V;
		}
		static void n_RemoveOnSelectedListener_Lcom_fenlenor_ExitListener_ (nint jnienv, nint native__this, nint native_listener)
		{
			global::Com.Fenlenor.FileBrowserView? __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The handle is wrapped as IExitListener, matching the Java parameter type in the
			// signature.
			global::Com.Fenlenor.IExitListener? listener = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.IExitListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveOnSelectedListener (listener);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("removeOnSelectedListener", "(Lcom/fenlenor/ExitListener;)V", "GetRemoveOnSelectedListener_Lcom_fenlenor_ExitListener_Handler")]
		public virtual unsafe void RemoveOnSelectedListener (global::Com.Fenlenor.IExitListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The argument pattern is the same as the other listener removals: a null listener
				// becomes IntPtr.Zero, and otherwise the peer handle is passed.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeOnSelectedListener.(Lcom/fenlenor/ExitListener;)V", this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This handler is for the two-argument renameDialog (String, boolean). The three-argument
		/// overload below has its own handler and cache field.
		/// </summary>
		static Delegate GetRenameDialog_Ljava_lang_String_ZHandler ()
		{
			if (cb_renameDialog_RenameDialog_Ljava_lang_String_Z_V is null)
				cb_renameDialog_RenameDialog_Ljava_lang_String_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_RenameDialog_Ljava_lang_String_Z);
			return cb_renameDialog_RenameDialog_Ljava_lang_String_Z_V;
		}
		static void n_RenameDialog_Ljava_lang_String_Z (nint jnienv, nint native__this, nint native_path, bool isFolder)
		{
			global::Com.Fenlenor.FileBrowserView? __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			// isFolder is passed through unchanged to the managed overload, which has the same
			// arity.
			__this.RenameDialog (path!, isFolder);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("renameDialog", "(Ljava/lang/String;Z)V", "GetRenameDialog_Ljava_lang_String_ZHandler")]
		public virtual unsafe void RenameDialog (string? path, bool isFolder)
		{
			// Only the path needs a local reference; isFolder is stored directly as a boolean
			// slot.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_path);
				__args [1] = new JniArgumentValue (isFolder);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("renameDialog.(Ljava/lang/String;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This handler is for the overload that also takes a StringCallbackRunnable. Its native
		/// signature has a second reference after the boolean.
		/// </summary>
		static Delegate GetRenameDialog_Ljava_lang_String_ZLcom_fenlenor_StringCallbackRunnable_Handler ()
		{
			if (cb_renameDialog_RenameDialog_Ljava_lang_String_ZLcom_fenlenor_StringCallbackRunnable__V is null)
				cb_renameDialog_RenameDialog_Ljava_lang_String_ZLcom_fenlenor_StringCallbackRunnable__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZL_V) n_RenameDialog_Ljava_lang_String_ZLcom_fenlenor_StringCallbackRunnable_);
			return cb_renameDialog_RenameDialog_Ljava_lang_String_ZLcom_fenlenor_StringCallbackRunnable__V;
		}
		static void n_RenameDialog_Ljava_lang_String_ZLcom_fenlenor_StringCallbackRunnable_ (nint jnienv, nint native__this, nint native_path, bool isFolder, nint native__callback)
		{
			global::Com.Fenlenor.FileBrowserView? __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			// The callback handle is wrapped as IStringCallbackRunnable without transferring
			// ownership, then passed on to the three-argument virtual overload.
			global::Com.Fenlenor.IStringCallbackRunnable? _callback = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.IStringCallbackRunnable> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.RenameDialog (path!, isFolder, _callback!);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("renameDialog", "(Ljava/lang/String;ZLcom/fenlenor/StringCallbackRunnable;)V", "GetRenameDialog_Ljava_lang_String_ZLcom_fenlenor_StringCallbackRunnable_Handler")]
		public virtual unsafe void RenameDialog (string? path, bool isFolder, global::Com.Fenlenor.IStringCallbackRunnable? callback)
		{
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_path);
				__args [1] = new JniArgumentValue (isFolder);
				// A null callback reaches Java as null. A non-null one must be a Java.Lang.Object
				// to supply its handle.
				__args [2] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("renameDialog.(Ljava/lang/String;ZLcom/fenlenor/StringCallbackRunnable;)V", this, __args);
			} finally {
				// The finally block does both cleanups, releasing the path string and keeping the
				// callback alive until Java returns. The two steps are independent, so their order
				// does not matter.
				JNIEnv.DeleteLocalRef (native_path);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// There is no connector and the call is nonvirtual, so this overload always runs the Java
		/// class's own renameNode(TreeNode, String).
		/// </summary>
		[global::Android.Runtime.Register ("renameNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;Ljava/lang/String;)V", "")]
		public unsafe void RenameNode (global::Velsanor.Com.Recyclertreeview_lib.TreeNode? node, string? displayName)
		{
			// displayName is the only string argument, so only one local reference is created and
			// deleted.
			IntPtr native_displayName = JNIEnv.NewString (displayName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (node == null ? IntPtr.Zero : ((global::Java.Lang.Object) node).Handle);
				__args [1] = new JniArgumentValue (native_displayName);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("renameNode.(Ltellh/com/recyclertreeview_lib/TreeNode;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_displayName);
				GC.KeepAlive (node);
			}
		}

		/// <summary>
		/// This overload takes a separate name and displayName. Each gets its own local reference,
		/// and both are released alongside keeping node alive.
		/// </summary>
		[global::Android.Runtime.Register ("renameNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void RenameNode (global::Velsanor.Com.Recyclertreeview_lib.TreeNode? node, string? name, string? displayName)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_displayName = JNIEnv.NewString (displayName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (node == null ? IntPtr.Zero : ((global::Java.Lang.Object) node).Handle);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (native_displayName);
				// Example: RenameNode(n, "a", "b") sends [n's handle, Java "a", Java "b"] to the
				// three-argument Java overload. The two-argument overload is not involved.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("renameNode.(Ltellh/com/recyclertreeview_lib/TreeNode;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_displayName);
				GC.KeepAlive (node);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This lazily creates and caches the delegate that lets Java's selectPath call reach a
		/// managed override.
		/// </summary>
		static Delegate GetSelectPath_Ljava_lang_String_Handler ()
		{
			if (cb_selectPath_SelectPath_Ljava_lang_String__V is null)
				cb_selectPath_SelectPath_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SelectPath_Ljava_lang_String_);
			return cb_selectPath_SelectPath_Ljava_lang_String__V;
		}
		static void n_SelectPath_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_path)
		{
			global::Com.Fenlenor.FileBrowserView? __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			// The path string is converted without taking ownership and passed to the virtual
			// SelectPath.
			__this.SelectPath (path!);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("selectPath", "(Ljava/lang/String;)V", "GetSelectPath_Ljava_lang_String_Handler")]
		public virtual unsafe void SelectPath (string? path)
		{
			// The path becomes a local reference that the finally block below deletes once
			// selectPath returns or throws.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("selectPath.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This binds Java's setInternalClipboard(String, TreeNode) to managed code. The native
		/// signature carries two references after this.
		/// </summary>
		static Delegate GetSetInternalClipboard_Ljava_lang_String_Ltellh_com_recyclertreeview_lib_TreeNode_Handler ()
		{
			if (cb_setInternalClipboard_SetInternalClipboard_Ljava_lang_String_Ltellh_com_recyclertreeview_lib_TreeNode__V is null)
				cb_setInternalClipboard_SetInternalClipboard_Ljava_lang_String_Ltellh_com_recyclertreeview_lib_TreeNode__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetInternalClipboard_Ljava_lang_String_Ltellh_com_recyclertreeview_lib_TreeNode_);
			return cb_setInternalClipboard_SetInternalClipboard_Ljava_lang_String_Ltellh_com_recyclertreeview_lib_TreeNode__V;
		}
		static void n_SetInternalClipboard_Ljava_lang_String_Ltellh_com_recyclertreeview_lib_TreeNode_ (nint jnienv, nint native__this, nint native_path, nint native_node)
		{
			global::Com.Fenlenor.FileBrowserView? __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			// The node is wrapped as the TreeNode binding. Both arguments are then forwarded with
			// ! marks that do not stop null values from passing through.
			global::Velsanor.Com.Recyclertreeview_lib.TreeNode? node = global::Java.Lang.Object.GetObject<global::Velsanor.Com.Recyclertreeview_lib.TreeNode> (native_node, JniHandleOwnership.DoNotTransfer)!;
			__this.SetInternalClipboard (path!, node!);
		}
#pragma warning restore 0169
	}
}
