/*
 * Connects a Java file-browser view and managed code in both directions. Each Java method has a
 * managed virtual wrapper. The wrapper turns its arguments into JNI values, calls the Java method
 * through _members using a name-and-descriptor id, and frees any local references it created. For
 * the other direction, each Get...Handler builds a delegate to a static n_ method on first use and
 * caches it in a static field shared by all instances. The wrapper's Register attribute names that
 * handler, so a Java call to an overridden method reaches the n_ method. The n_ method finds the
 * managed peer for the Java object, converts the arguments and calls the managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenlenor;

public partial class FileBrowserView : global::Android.Widget.LinearLayout {

#pragma warning disable 0169
	/// <summary>
	/// Returns the delegate Java uses for deleteFile when a managed subclass overrides DeleteFile.
	/// It is built on the first request and stored in a static field, so later requests get the
	/// same delegate. The cast sets the native shape: PP for the env and this pointers, L for the
	/// single string reference, V for the void return.
	/// </summary>
	static Delegate GetDeleteFile_Ljava_lang_String_Handler ()
	{
		if (cb_deleteFile_DeleteFile_Ljava_lang_String__V is null)
			cb_deleteFile_DeleteFile_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DeleteFile_Ljava_lang_String_);
		return cb_deleteFile_DeleteFile_Ljava_lang_String__V;
	}

	/// <summary>
	/// Entry point Java reaches for deleteFile. DoNotTransfer leaves the incoming handles owned by
	/// the JNI caller, so nothing here deletes them. The peer lookup finds the managed
	/// FileBrowserView bound to the Java object. The path handle is read into a managed string
	/// before the virtual DeleteFile runs, so a subclass override receives ordinary managed values.
	/// </summary>
	static void n_DeleteFile_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_path)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
		__this.DeleteFile (path);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Same build-once-and-cache pattern as the deleteFile handler, for deleteFolder; both use
	/// PPL_V because each takes one string and returns nothing.
	/// </summary>
	static Delegate GetDeleteFolder_Ljava_lang_String_Handler ()
	{
		if (cb_deleteFolder_DeleteFolder_Ljava_lang_String__V is null)
			cb_deleteFolder_DeleteFolder_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DeleteFolder_Ljava_lang_String_);
		return cb_deleteFolder_DeleteFolder_Ljava_lang_String__V;
	}

	/// <summary>
	/// Reads the path handle into a managed string and forwards it to DeleteFolder on the managed
	/// peer, without taking ownership of either handle.
	/// </summary>
	static void n_DeleteFolder_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_path)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
		__this.DeleteFolder (path);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Handler for dpToPixels. The PPF_F cast describes one float argument and a float result, so
	/// no object references cross in either direction.
	/// </summary>
	static Delegate GetDpToPixels_FHandler ()
	{
		if (cb_dpToPixels_DpToPixels_F_F is null)
			cb_dpToPixels_DpToPixels_F_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_F) n_DpToPixels_F);
		return cb_dpToPixels_DpToPixels_F_F;
	}

	/// <summary>
	/// The float arrives and leaves as a JNI primitive, so there is nothing to convert or free. The
	/// peer is looked up and its DpToPixels result goes back to Java directly.
	/// </summary>
	static float n_DpToPixels_F (nint jnienv, nint native__this, float sp)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DpToPixels (sp);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Handler for exit; PPI_V means one int argument and no result.
	/// </summary>
	static Delegate GetExit_IHandler ()
	{
		if (cb_exit_Exit_I_V is null)
			cb_exit_Exit_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Exit_I);
		return cb_exit_Exit_I_V;
	}

	/// <summary>
	/// The int result is a primitive and passes unchanged to the managed Exit.
	/// </summary>
	static void n_Exit_I (nint jnienv, nint native__this, int result)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Exit (result);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Handler for expandNode, whose single reference argument is a TreeNode.
	/// </summary>
	static Delegate GetExpandNode_Ltellh_com_recyclertreeview_lib_TreeNode_Handler ()
	{
		if (cb_expandNode_ExpandNode_Ltellh_com_recyclertreeview_lib_TreeNode__V is null)
			cb_expandNode_ExpandNode_Ltellh_com_recyclertreeview_lib_TreeNode__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ExpandNode_Ltellh_com_recyclertreeview_lib_TreeNode_);
		return cb_expandNode_ExpandNode_Ltellh_com_recyclertreeview_lib_TreeNode__V;
	}

	/// <summary>
	/// Unlike the string entries, the node handle is wrapped as a managed TreeNode peer, again
	/// leaving the JNI reference with the caller. ExpandNode is protected, so this entry is how
	/// Java reaches a managed override of it.
	/// </summary>
	static void n_ExpandNode_Ltellh_com_recyclertreeview_lib_TreeNode_ (nint jnienv, nint native__this, nint native_node)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var node = global::Java.Lang.Object.GetObject<global::Velsanor.Com.Recyclertreeview_lib.TreeNode> (native_node, JniHandleOwnership.DoNotTransfer)!;
		__this.ExpandNode (node);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Handler for extensionsIsWhitelisted; the Z in PPL_Z is the JNI boolean result.
	/// </summary>
	static Delegate GetExtensionsIsWhitelisted_Ljava_lang_String_Handler ()
	{
		if (cb_extensionsIsWhitelisted_ExtensionsIsWhitelisted_Ljava_lang_String__Z is null)
			cb_extensionsIsWhitelisted_ExtensionsIsWhitelisted_Ljava_lang_String__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ExtensionsIsWhitelisted_Ljava_lang_String_);
		return cb_extensionsIsWhitelisted_ExtensionsIsWhitelisted_Ljava_lang_String__Z;
	}

	/// <summary>
	/// Reads the extension handle into a string and returns the override's bool to Java as its
	/// boolean result.
	/// </summary>
	static bool n_ExtensionsIsWhitelisted_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_extension)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var extension = JNIEnv.GetString (native_extension, JniHandleOwnership.DoNotTransfer);
		return __this.ExtensionsIsWhitelisted (extension);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Handler for filter; its one reference argument is a CharSequence rather than a String.
	/// </summary>
	static Delegate GetFilter_Ljava_lang_CharSequence_Handler ()
	{
		if (cb_filter_Filter_Ljava_lang_CharSequence__V is null)
			cb_filter_Filter_Ljava_lang_CharSequence__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Filter_Ljava_lang_CharSequence_);
		return cb_filter_Filter_Ljava_lang_CharSequence__V;
	}

	/// <summary>
	/// The text handle is wrapped as an ICharSequence peer instead of being read into a string, so
	/// any CharSequence can pass through. Unlike the peer lookup, the result is not asserted
	/// non-null, which matches the nullable parameter of Filter.
	/// </summary>
	static void n_Filter_Ljava_lang_CharSequence_ (nint jnienv, nint native__this, nint native_text)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var text = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_text, JniHandleOwnership.DoNotTransfer);
		__this.Filter (text);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Handler for getAllFilesInDirectory; PPLL_V carries two references, the directory name and
	/// the list, and returns nothing.
	/// </summary>
	static Delegate GetGetAllFilesInDirectory_Ljava_lang_String_Ljava_util_ArrayList_Handler ()
	{
		if (cb_getAllFilesInDirectory_GetAllFilesInDirectory_Ljava_lang_String_Ljava_util_ArrayList__V is null)
			cb_getAllFilesInDirectory_GetAllFilesInDirectory_Ljava_lang_String_Ljava_util_ArrayList__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetAllFilesInDirectory_Ljava_lang_String_Ljava_util_ArrayList_);
		return cb_getAllFilesInDirectory_GetAllFilesInDirectory_Ljava_lang_String_Ljava_util_ArrayList__V;
	}

	/// <summary>
	/// The outFiles handle is wrapped by JavaList&lt;string&gt;.FromJniHandle as a list over the
	/// caller's Java ArrayList. Entries the managed override adds therefore go into the Java list
	/// that was passed in.
	/// </summary>
	static void n_GetAllFilesInDirectory_Ljava_lang_String_Ljava_util_ArrayList_ (nint jnienv, nint native__this, nint native_directoryName, nint native_outFiles)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var directoryName = JNIEnv.GetString (native_directoryName, JniHandleOwnership.DoNotTransfer);
		var outFiles = global::Android.Runtime.JavaList<string>.FromJniHandle (native_outFiles, JniHandleOwnership.DoNotTransfer);
		__this.GetAllFilesInDirectory (directoryName, outFiles);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Handler for getFiles; PPL_L takes one string reference and returns a reference, here a
	/// String array.
	/// </summary>
	static Delegate GetGetFiles_Ljava_lang_String_Handler ()
	{
		if (cb_getFiles_GetFiles_Ljava_lang_String__arrayLjava_lang_String_ is null)
			cb_getFiles_GetFiles_Ljava_lang_String__arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFiles_Ljava_lang_String_);
		return cb_getFiles_GetFiles_Ljava_lang_String__arrayLjava_lang_String_;
	}

	/// <summary>
	/// JNIEnv.NewArray turns the override's managed string array into a Java String[] and returns
	/// its handle as the method's result.
	/// </summary>
	static nint n_GetFiles_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_path)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewArray (__this.GetFiles (path));
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Handler for getFilesOnly, with the same one-string-in, array-out shape as getFiles.
	/// </summary>
	static Delegate GetGetFilesOnly_Ljava_lang_String_Handler ()
	{
		if (cb_getFilesOnly_GetFilesOnly_Ljava_lang_String__arrayLjava_lang_String_ is null)
			cb_getFilesOnly_GetFilesOnly_Ljava_lang_String__arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFilesOnly_Ljava_lang_String_);
		return cb_getFilesOnly_GetFilesOnly_Ljava_lang_String__arrayLjava_lang_String_;
	}

	/// <summary>
	/// Returns the GetFilesOnly result to Java as a String[] handle, in the same way as n_GetFiles.
	/// </summary>
	static nint n_GetFilesOnly_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_path)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewArray (__this.GetFilesOnly (path));
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Handler for getFoldersOnly, with the same shape as getFiles.
	/// </summary>
	static Delegate GetGetFoldersOnly_Ljava_lang_String_Handler ()
	{
		if (cb_getFoldersOnly_GetFoldersOnly_Ljava_lang_String__arrayLjava_lang_String_ is null)
			cb_getFoldersOnly_GetFoldersOnly_Ljava_lang_String__arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFoldersOnly_Ljava_lang_String_);
		return cb_getFoldersOnly_GetFoldersOnly_Ljava_lang_String__arrayLjava_lang_String_;
	}

	/// <summary>
	/// Returns the GetFoldersOnly result to Java as a String[] handle.
	/// </summary>
	static nint n_GetFoldersOnly_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_path)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.NewArray (__this.GetFoldersOnly (path));
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Handler for getNode; the L result is a TreeNode reference.
	/// </summary>
	static Delegate GetGetNode_Ljava_lang_String_Handler ()
	{
		if (cb_getNode_GetNode_Ljava_lang_String__Ltellh_com_recyclertreeview_lib_TreeNode_ is null)
			cb_getNode_GetNode_Ljava_lang_String__Ltellh_com_recyclertreeview_lib_TreeNode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetNode_Ljava_lang_String_);
		return cb_getNode_GetNode_Ljava_lang_String__Ltellh_com_recyclertreeview_lib_TreeNode_;
	}

	/// <summary>
	/// ToLocalJniHandle produces a local reference to the returned TreeNode's Java object, and Java
	/// receives that handle as the method result.
	/// </summary>
	static nint n_GetNode_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_path)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.GetNode (path));
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Handler for getSelectedFiles; PP_L takes nothing beyond env and this and returns a
	/// reference.
	/// </summary>
	static Delegate GetGetSelectedFilesHandler ()
	{
		if (cb_getSelectedFiles_GetSelectedFiles_arrayLjava_lang_String_ is null)
			cb_getSelectedFiles_GetSelectedFiles_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelectedFiles);
		return cb_getSelectedFiles_GetSelectedFiles_arrayLjava_lang_String_;
	}

	/// <summary>
	/// There are no arguments to convert; the override's array goes back as a Java String[] handle.
	/// </summary>
	static nint n_GetSelectedFiles (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewArray (__this.GetSelectedFiles ());
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Handler for goToPath; one string argument, no result.
	/// </summary>
	static Delegate GetGoToPath_Ljava_lang_String_Handler ()
	{
		if (cb_goToPath_GoToPath_Ljava_lang_String__V is null)
			cb_goToPath_GoToPath_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GoToPath_Ljava_lang_String_);
		return cb_goToPath_GoToPath_Ljava_lang_String__V;
	}

	/// <summary>
	/// Reads the target directory path into a managed string and calls GoToPath on the peer.
	/// </summary>
	static void n_GoToPath_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_goTodirPath)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var goTodirPath = JNIEnv.GetString (native_goTodirPath, JniHandleOwnership.DoNotTransfer);
		__this.GoToPath (goTodirPath);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Handler for hideClipboard; PP_V has no arguments and no result.
	/// </summary>
	static Delegate GetHideClipboardHandler ()
	{
		if (cb_hideClipboard_HideClipboard_V is null)
			cb_hideClipboard_HideClipboard_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_HideClipboard);
		return cb_hideClipboard_HideClipboard_V;
	}

	/// <summary>
	/// Only the peer lookup is needed before calling HideClipboard.
	/// </summary>
	static void n_HideClipboard (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.HideClipboard ();
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Handler for hideKeyboard, whose one reference argument is an Android View.
	/// </summary>
	static Delegate GetHideKeyboard_Landroid_view_View_Handler ()
	{
		if (cb_hideKeyboard_HideKeyboard_Landroid_view_View__V is null)
			cb_hideKeyboard_HideKeyboard_Landroid_view_View__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_HideKeyboard_Landroid_view_View_);
		return cb_hideKeyboard_HideKeyboard_Landroid_view_View__V;
	}

	/// <summary>
	/// The view handle is wrapped as a managed View peer, not asserted non-null, and passed to
	/// HideKeyboard.
	/// </summary>
	static void n_HideKeyboard_Landroid_view_View_ (nint jnienv, nint native__this, nint native_view)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
		__this.HideKeyboard (view);
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Handler for hideProgressDialog, taking and returning nothing.
	/// </summary>
	static Delegate GetHideProgressDialogHandler ()
	{
		if (cb_hideProgressDialog_HideProgressDialog_V is null)
			cb_hideProgressDialog_HideProgressDialog_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_HideProgressDialog);
		return cb_hideProgressDialog_HideProgressDialog_V;
	}

	static void n_HideProgressDialog (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.HideProgressDialog ();
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Handler for init; Init is protected, so a managed override is reached only through this path
	/// or from subclasses.
	/// </summary>
	static Delegate GetInitHandler ()
	{
		if (cb_init_Init_V is null)
			cb_init_Init_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Init);
		return cb_init_Init_V;
	}

	/// <summary>
	/// Lets Java run a managed override of the protected Init.
	/// </summary>
	static void n_Init (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Init ();
	}
#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Handler for initGoToPath, cached like the others; its PPL_V shape means one string argument
	/// and a void return.
	/// </summary>
	static Delegate GetInitGoToPath_Ljava_lang_String_Handler ()
	{
		if (cb_initGoToPath_InitGoToPath_Ljava_lang_String__V is null)
			cb_initGoToPath_InitGoToPath_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_InitGoToPath_Ljava_lang_String_);
		return cb_initGoToPath_InitGoToPath_Ljava_lang_String__V;
	}
#pragma warning restore 0169

	/// <summary>
	/// The descriptor reads as String, boolean, Runnable, returning void; the third attribute value
	/// names the handler Java uses when a subclass overrides this method.
	/// </summary>
	[Register ("deleteDialog", "(Ljava/lang/String;ZLjava/lang/Runnable;)V", "GetDeleteDialog_Ljava_lang_String_ZLjava_lang_Runnable_Handler")]
	public virtual unsafe void DeleteDialog (string? path, bool isFolder, global::Java.Lang.IRunnable? callback)
	{
		// The id joins the Java method name and its JNI descriptor with a dot. _members resolves
		// it to a Java method, so it must match the Java declaration exactly.
		const string __id = "deleteDialog.(Ljava/lang/String;ZLjava/lang/Runnable;)V";
		// NewString creates a JNI local reference for the path; the finally block frees it whether
		// or not the Java call throws.
		IntPtr native_path = JNIEnv.NewString (path);
		try {
			// One stack slot for each Java parameter, filled in declaration order: path, isFolder,
			// callback.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_path);
			__args [1] = new JniArgumentValue (isFolder);
			// A null callback is sent as a zero handle, which Java sees as null; otherwise the
			// existing handle of the Runnable's peer is passed and no new reference is made.
			__args [2] = new JniArgumentValue (callback is null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			// Java.Interop makes a virtual call only when this object's type is the declaring
			// binding type. For a managed subclass it calls the Java method nonvirtually, so an
			// override that calls base reaches Java instead of re-entering itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_path);
			// KeepAlive keeps the callback wrapper reachable until the Java call returns, so a
			// collection cannot release the handle Java is using.
			GC.KeepAlive (callback);
		}
	}

	/// <summary>
	/// Wrapper for Java's deleteFile: one string argument, no result.
	/// </summary>
	[Register ("deleteFile", "(Ljava/lang/String;)V", "GetDeleteFile_Ljava_lang_String_Handler")]
	public virtual unsafe void DeleteFile (string? path)
	{
		const string __id = "deleteFile.(Ljava/lang/String;)V";
		// The path becomes a local reference that the finally block deletes after the call.
		IntPtr native_path = JNIEnv.NewString (path);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_path);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_path);
		}
	}

	/// <summary>
	/// Wrapper for Java's deleteFolder, with the same one-string pattern as DeleteFile.
	/// </summary>
	[Register ("deleteFolder", "(Ljava/lang/String;)V", "GetDeleteFolder_Ljava_lang_String_Handler")]
	public virtual unsafe void DeleteFolder (string? path)
	{
		const string __id = "deleteFolder.(Ljava/lang/String;)V";
		IntPtr native_path = JNIEnv.NewString (path);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_path);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_path);
		}
	}

	/// <summary>
	/// Because the argument and result are floats, no local reference is created and no finally
	/// block is needed.
	/// </summary>
	[Register ("dpToPixels", "(F)F", "GetDpToPixels_FHandler")]
	public virtual unsafe float DpToPixels (float sp)
	{
		const string __id = "dpToPixels.(F)F";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (sp);
		// Single is the .NET name for the JNI float result type.
		return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
	}

	/// <summary>
	/// Wrapper for Java's exit. The int is passed as a JNI int, and nothing needs cleanup
	/// afterwards.
	/// </summary>
	[Register ("exit", "(I)V", "GetExit_IHandler")]
	public virtual unsafe void Exit (int result)
	{
		const string __id = "exit.(I)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (result);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	/// <summary>
	/// Protected wrapper for Java's expandNode. A null node is sent as a zero handle.
	/// </summary>
	[Register ("expandNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;)V", "GetExpandNode_Ltellh_com_recyclertreeview_lib_TreeNode_Handler")]
	protected virtual unsafe void ExpandNode (global::Velsanor.Com.Recyclertreeview_lib.TreeNode? node)
	{
		const string __id = "expandNode.(Ltellh/com/recyclertreeview_lib/TreeNode;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (node is null ? IntPtr.Zero : ((global::Java.Lang.Object) node).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Only KeepAlive is needed here: the node's existing handle is used, so there is no
			// local reference to delete.
			GC.KeepAlive (node);
		}
	}

	/// <summary>
	/// The bool is returned from inside the try. The finally block still runs afterwards, so the
	/// extension's local reference is deleted once the result has been taken.
	/// </summary>
	[Register ("extensionsIsWhitelisted", "(Ljava/lang/String;)Z", "GetExtensionsIsWhitelisted_Ljava_lang_String_Handler")]
	public virtual unsafe bool ExtensionsIsWhitelisted (string? extension)
	{
		const string __id = "extensionsIsWhitelisted.(Ljava/lang/String;)Z";
		IntPtr native_extension = JNIEnv.NewString (extension);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_extension);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_extension);
		}
	}

	[Register ("filter", "(Ljava/lang/CharSequence;)V", "GetFilter_Ljava_lang_CharSequence_Handler")]
	public virtual unsafe void Filter (global::Java.Lang.ICharSequence? text)
	{
		const string __id = "filter.(Ljava/lang/CharSequence;)V";
		// CharSequence.ToLocalJniHandle makes a local reference for the text. That reference is
		// deleted in the finally block, and KeepAlive holds the managed text until the call ends.
		IntPtr native_text = CharSequence.ToLocalJniHandle (text);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_text);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_text);
			GC.KeepAlive (text);
		}
	}

	/// <summary>
	/// Convenience overload for a plain string. It wraps the string in a Java.Lang.String, calls
	/// the CharSequence overload, then disposes the wrapper to release its Java object right away.
	/// A null text stays null and nothing is disposed.
	/// </summary>
	public void Filter (string? text)
	{
		var jls_text = text == null ? null : new global::Java.Lang.String (text);
		Filter (jls_text);
		jls_text?.Dispose ();
	}

	/// <summary>
	/// Wrapper for getAllFilesInDirectory. It creates two local references, one for the name and
	/// one for the list, and deletes both in the finally block.
	/// </summary>
	[Register ("getAllFilesInDirectory", "(Ljava/lang/String;Ljava/util/ArrayList;)V", "GetGetAllFilesInDirectory_Ljava_lang_String_Ljava_util_ArrayList_Handler")]
	public virtual unsafe void GetAllFilesInDirectory (string? directoryName, global::System.Collections.Generic.IList<string?>? outFiles)
	{
		const string __id = "getAllFilesInDirectory.(Ljava/lang/String;Ljava/util/ArrayList;)V";
		IntPtr native_directoryName = JNIEnv.NewString (directoryName);
		// JavaList<string>.ToLocalJniHandle supplies the java.util.ArrayList reference the Java
		// signature requires for outFiles.
		IntPtr native_outFiles = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (outFiles);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_directoryName);
			__args [1] = new JniArgumentValue (native_outFiles);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_directoryName);
			JNIEnv.DeleteLocalRef (native_outFiles);
			GC.KeepAlive (outFiles);
		}
	}

	/// <summary>
	/// Wrapper for getFiles. The array Java returns is handed to GetArray with TransferLocalRef, so
	/// the conversion takes ownership of that local reference and the caller gets a managed string
	/// array.
	/// </summary>
	[Register ("getFiles", "(Ljava/lang/String;)[Ljava/lang/String;", "GetGetFiles_Ljava_lang_String_Handler")]
	public virtual unsafe string?[]? GetFiles (string? path)
	{
		const string __id = "getFiles.(Ljava/lang/String;)[Ljava/lang/String;";
		IntPtr native_path = JNIEnv.NewString (path);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_path);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (string?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		} finally {
			JNIEnv.DeleteLocalRef (native_path);
		}
	}

	/// <summary>
	/// Same call and conversion as GetFiles, for Java's getFilesOnly.
	/// </summary>
	[Register ("getFilesOnly", "(Ljava/lang/String;)[Ljava/lang/String;", "GetGetFilesOnly_Ljava_lang_String_Handler")]
	public virtual unsafe string?[]? GetFilesOnly (string? path)
	{
		const string __id = "getFilesOnly.(Ljava/lang/String;)[Ljava/lang/String;";
		IntPtr native_path = JNIEnv.NewString (path);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_path);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (string?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		} finally {
			JNIEnv.DeleteLocalRef (native_path);
		}
	}

	/// <summary>
	/// Same call and conversion as GetFiles, for Java's getFoldersOnly.
	/// </summary>
	[Register ("getFoldersOnly", "(Ljava/lang/String;)[Ljava/lang/String;", "GetGetFoldersOnly_Ljava_lang_String_Handler")]
	public virtual unsafe string?[]? GetFoldersOnly (string? path)
	{
		const string __id = "getFoldersOnly.(Ljava/lang/String;)[Ljava/lang/String;";
		IntPtr native_path = JNIEnv.NewString (path);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_path);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return (string?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		} finally {
			JNIEnv.DeleteLocalRef (native_path);
		}
	}

	/// <summary>
	/// Wrapper for getNode. The returned handle is transferred into GetObject, which gives back the
	/// managed TreeNode peer for it; the path's local reference is freed in the finally block.
	/// </summary>
	[Register ("getNode", "(Ljava/lang/String;)Ltellh/com/recyclertreeview_lib/TreeNode;", "GetGetNode_Ljava_lang_String_Handler")]
	public virtual unsafe global::Velsanor.Com.Recyclertreeview_lib.TreeNode? GetNode (string? path)
	{
		const string __id = "getNode.(Ljava/lang/String;)Ltellh/com/recyclertreeview_lib/TreeNode;";
		IntPtr native_path = JNIEnv.NewString (path);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_path);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Velsanor.Com.Recyclertreeview_lib.TreeNode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_path);
		}
	}

	/// <summary>
	/// Java's getSelectedFiles takes no arguments, so null is passed for the argument pointer, and
	/// the result is converted as in GetFiles.
	/// </summary>
	[Register ("getSelectedFiles", "()[Ljava/lang/String;", "GetGetSelectedFilesHandler")]
	public virtual unsafe string?[]? GetSelectedFiles ()
	{
		const string __id = "getSelectedFiles.()[Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return (string?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
	}

	/// <summary>
	/// Wrapper for Java's goToPath. The directory path is sent as a local reference and freed after
	/// the call.
	/// </summary>
	[Register ("goToPath", "(Ljava/lang/String;)V", "GetGoToPath_Ljava_lang_String_Handler")]
	public virtual unsafe void GoToPath (string? goTodirPath)
	{
		const string __id = "goToPath.(Ljava/lang/String;)V";
		IntPtr native_goTodirPath = JNIEnv.NewString (goTodirPath);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_goTodirPath);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_goTodirPath);
		}
	}

	/// <summary>
	/// No parameters, so null is passed instead of an argument array.
	/// </summary>
	[Register ("hideClipboard", "()V", "GetHideClipboardHandler")]
	public virtual unsafe void HideClipboard ()
	{
		const string __id = "hideClipboard.()V";
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Wrapper for Java's hideKeyboard. A null view is sent as a zero handle, and KeepAlive covers
	/// the view for the length of the call.
	/// </summary>
	[Register ("hideKeyboard", "(Landroid/view/View;)V", "GetHideKeyboard_Landroid_view_View_Handler")]
	public virtual unsafe void HideKeyboard (global::Android.Views.View? view)
	{
		const string __id = "hideKeyboard.(Landroid/view/View;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (view is null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			GC.KeepAlive (view);
		}
	}

	/// <summary>
	/// Calls Java's hideProgressDialog with no arguments.
	/// </summary>
	[Register ("hideProgressDialog", "()V", "GetHideProgressDialogHandler")]
	public virtual unsafe void HideProgressDialog ()
	{
		const string __id = "hideProgressDialog.()V";
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Protected, so only subclasses call it directly; Java reaches a managed override through
	/// n_Init.
	/// </summary>
	[Register ("init", "()V", "GetInitHandler")]
	protected virtual unsafe void Init ()
	{
		const string __id = "init.()V";
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

}
