/*
 * Bridges a set of Java instance methods of the file browser view to C# in both directions. The
 * methods cover membership tests, turning file arrays into names, copying files and folders,
 * creating files and folders, building popup menus for tree rows, and delete dialogs. Each Java
 * method has three parts: a static getter that lazily builds and caches a delegate, a static
 * callback that Java reaches to run a managed override, and a public virtual method that C# calls
 * to run the Java implementation. The Register attribute links each virtual method's Java name and
 * JNI descriptor to its getter. Outgoing calls turn arguments into JNI local references and free
 * them in a finally block, while incoming callbacks wrap Java handles without taking ownership.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Fenlenor;

namespace Com.Fenlenor;

public partial class FileBrowserView {
#pragma warning disable 0169
	/// <summary>
	/// Builds the marshalling delegate for the incoming callback only on first request and stores
	/// it in the static field, so every later bind of this Java method reuses the same delegate
	/// instance.
	/// </summary>
	static Delegate GetContainsAny_arrayLjava_lang_Object_Ljava_lang_Object_Handler ()
	{
		if (cb_containsAny_ContainsAny_arrayLjava_lang_Object_Ljava_lang_Object__Z == null)
			cb_containsAny_ContainsAny_arrayLjava_lang_Object_Ljava_lang_Object__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_ContainsAny_arrayLjava_lang_Object_Ljava_lang_Object_);
		return cb_containsAny_ContainsAny_arrayLjava_lang_Object_Ljava_lang_Object__Z;
	}

	/// <summary>
	/// Callback that Java reaches through the registered native method. The handles are borrowed
	/// (DoNotTransfer), so they are wrapped here but never released. The call goes through the
	/// virtual method, so a managed override receives it.
	/// </summary>
	static bool n_ContainsAny_arrayLjava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_items, IntPtr native_search)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Copies the Java array into a fresh managed array; a null Java array yields null.
		var items = (global::Java.Lang.Object[]?) global::Android.Runtime.JNIEnv.GetArray (native_items, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
		var search = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_search, JniHandleOwnership.DoNotTransfer)!;
		bool __ret = __this.ContainsAny (items, search);
		// The override may have written into the managed copy, so its elements are copied back
		// into the Java array before returning. This is skipped when the array was null, because
		// there is nothing to write into.
		if (items != null)
			global::Android.Runtime.JNIEnv.CopyArray (items, native_items);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// The descriptor means an Object array and an Object in, a boolean out. It is the key used
	/// both to bind this overload and to find the Java method at call time, so it must match the
	/// Java declaration exactly.
	/// </summary>
	[Register ("containsAny", "([Ljava/lang/Object;Ljava/lang/Object;)Z", "GetContainsAny_arrayLjava_lang_Object_Ljava_lang_Object_Handler")]
	public virtual unsafe bool ContainsAny (global::Java.Lang.Object[] items, global::Java.Lang.Object search)
	{
		// Creates a Java array holding the managed elements and passes it on as a local reference.
		var native_items = global::Android.Runtime.JNIEnv.NewArray (items);
		try {
			// The argument block lives on the stack only for this call, and its size must match
			// the parameter count in the descriptor.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_items);
			// A null search is sent as a zero handle, which Java sees as null.
			__args [1] = new JniArgumentValue (search == null ? IntPtr.Zero : ((global::Java.Lang.Object) search).Handle);
			// Invoked virtually by name and descriptor, so a Java subclass override runs if one
			// exists.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("containsAny.([Ljava/lang/Object;Ljava/lang/Object;)Z", this, __args);
		} finally {
			if (items != null) {
				// Java may have changed array elements, so they are copied back into the caller's
				// managed array before the local reference is freed. The order matters because the
				// copy reads from the Java array.
				global::Android.Runtime.JNIEnv.CopyArray (native_items, items);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_items);
			}
			// Keeps the managed objects reachable until the Java call has returned, so the garbage
			// collector cannot finalize them while Java still uses their handles.
			global::System.GC.KeepAlive (items);
			global::System.GC.KeepAlive (search);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Lazily creates and caches the callback delegate for the collection overload of containsAny.
	/// </summary>
	static Delegate GetContainsAny_Ljava_util_Collection_Ljava_lang_Object_Handler ()
	{
		if (cb_containsAny_ContainsAny_Ljava_util_Collection_Ljava_lang_Object__Z == null)
			cb_containsAny_ContainsAny_Ljava_util_Collection_Ljava_lang_Object__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_ContainsAny_Ljava_util_Collection_Ljava_lang_Object_);
		return cb_containsAny_ContainsAny_Ljava_util_Collection_Ljava_lang_Object__Z;
	}

	/// <summary>
	/// Uses the same borrowed-handle pattern as the array overload. The Java collection is wrapped
	/// as a managed collection rather than copied, so no copy-back step follows the call.
	/// </summary>
	static bool n_ContainsAny_Ljava_util_Collection_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_items, IntPtr native_search)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var items = global::Android.Runtime.JavaCollection.FromJniHandle (native_items, JniHandleOwnership.DoNotTransfer)!;
		var search = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_search, JniHandleOwnership.DoNotTransfer)!;
		bool __ret = __this.ContainsAny (items, search);
		return __ret;
	}
#pragma warning restore 0169

	[Register ("containsAny", "(Ljava/util/Collection;Ljava/lang/Object;)Z", "GetContainsAny_Ljava_util_Collection_Ljava_lang_Object_Handler")]
	public virtual unsafe bool ContainsAny (global::System.Collections.ICollection items, global::Java.Lang.Object search)
	{
		// Converts the managed collection into a Java collection local reference, which the
		// finally block deletes whether the call returns or throws.
		var native_items = global::Android.Runtime.JavaCollection.ToLocalJniHandle (items);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_items);
			__args [1] = new JniArgumentValue (search == null ? IntPtr.Zero : ((global::Java.Lang.Object) search).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("containsAny.(Ljava/util/Collection;Ljava/lang/Object;)Z", this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_items);
			global::System.GC.KeepAlive (items);
			global::System.GC.KeepAlive (search);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Lazily creates and caches the callback delegate for containsIgnoreCase, in the same way as
	/// the other getters.
	/// </summary>
	static Delegate GetContainsIgnoreCase_Ljava_util_List_Ljava_lang_String_Handler ()
	{
		if (cb_containsIgnoreCase_ContainsIgnoreCase_Ljava_util_List_Ljava_lang_String__Z == null)
			cb_containsIgnoreCase_ContainsIgnoreCase_Ljava_util_List_Ljava_lang_String__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_ContainsIgnoreCase_Ljava_util_List_Ljava_lang_String_);
		return cb_containsIgnoreCase_ContainsIgnoreCase_Ljava_util_List_Ljava_lang_String__Z;
	}

	static bool n_ContainsIgnoreCase_Ljava_util_List_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_items, IntPtr native_search)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The Java list arrives wrapped as an IList of strings, and a Java null string argument
		// becomes a null C# string.
		var items = global::Android.Runtime.JavaList<string>.FromJniHandle (native_items, JniHandleOwnership.DoNotTransfer)!;
		string? search = global::Android.Runtime.JNIEnv.GetString (native_search, JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.ContainsIgnoreCase (items, search);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Takes a Java List and a String and returns a boolean.
	/// </summary>
	[Register ("containsIgnoreCase", "(Ljava/util/List;Ljava/lang/String;)Z", "GetContainsIgnoreCase_Ljava_util_List_Ljava_lang_String_Handler")]
	public virtual unsafe bool ContainsIgnoreCase (global::System.Collections.Generic.IList<string> items, string? search)
	{
		var native_items = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (items);
		// The search text becomes a new Java string local reference, freed in the finally block
		// together with the list.
		var native_search = global::Android.Runtime.JNIEnv.NewString (search);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_items);
			__args [1] = new JniArgumentValue (native_search);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("containsIgnoreCase.(Ljava/util/List;Ljava/lang/String;)Z", this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_items);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_search);
			// Only the list needs KeepAlive, because the search text was copied into a Java string
			// of its own.
			global::System.GC.KeepAlive (items);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Lazily creates and caches the callback delegate for the File array overload.
	/// </summary>
	static Delegate GetConvertFromFilesArrayToName_arrayLjava_io_File_Handler ()
	{
		if (cb_convertFromFilesArrayToName_ConvertFromFilesArrayToName_arrayLjava_io_File__arrayLjava_lang_String_ == null)
			cb_convertFromFilesArrayToName_ConvertFromFilesArrayToName_arrayLjava_io_File__arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ConvertFromFilesArrayToName_arrayLjava_io_File_);
		return cb_convertFromFilesArrayToName_ConvertFromFilesArrayToName_arrayLjava_io_File__arrayLjava_lang_String_;
	}

	/// <summary>
	/// Java calls this with a File array. The managed result array is turned into a new Java String
	/// array, and that local reference is returned to the Java caller.
	/// </summary>
	static IntPtr n_ConvertFromFilesArrayToName_arrayLjava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_files)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var files = (global::Java.IO.File[]?) global::Android.Runtime.JNIEnv.GetArray (native_files, JniHandleOwnership.DoNotTransfer, typeof (global::Java.IO.File));
		IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray (__this.ConvertFromFilesArrayToName (files));
		// As in containsAny, changes the override makes to the File array are written back to the
		// Java array.
		if (files != null)
			global::Android.Runtime.JNIEnv.CopyArray (files, native_files);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Takes a File array and returns a String array. The other overload of the same Java name
	/// takes a String array, and only the descriptor tells the two apart.
	/// </summary>
	[Register ("convertFromFilesArrayToName", "([Ljava/io/File;)[Ljava/lang/String;", "GetConvertFromFilesArrayToName_arrayLjava_io_File_Handler")]
	public virtual unsafe string?[]? ConvertFromFilesArrayToName (global::Java.IO.File?[]? files)
	{
		var native_files = global::Android.Runtime.JNIEnv.NewArray (files);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_files);
			var __ret = _members.InstanceMethods.InvokeVirtualObjectMethod ("convertFromFilesArrayToName.([Ljava/io/File;)[Ljava/lang/String;", this, __args);
			// TransferLocalRef hands the returned local reference to the conversion, which copies
			// the Java strings into a managed array and takes over releasing that reference.
			return (string?[]?) global::Android.Runtime.JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		} finally {
			// The input array is copied back and its local reference freed only when an array was
			// passed.
			if (files != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_files, files);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_files);
			}
			global::System.GC.KeepAlive (files);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Lazily creates and caches the callback delegate for the String array overload.
	/// </summary>
	static Delegate GetConvertFromFilesArrayToName_arrayLjava_lang_String_Handler ()
	{
		if (cb_convertFromFilesArrayToName_ConvertFromFilesArrayToName_arrayLjava_lang_String__arrayLjava_lang_String_ == null)
			cb_convertFromFilesArrayToName_ConvertFromFilesArrayToName_arrayLjava_lang_String__arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ConvertFromFilesArrayToName_arrayLjava_lang_String_);
		return cb_convertFromFilesArrayToName_ConvertFromFilesArrayToName_arrayLjava_lang_String__arrayLjava_lang_String_;
	}

	/// <summary>
	/// Mirrors the File array callback, with the input read as a managed string array.
	/// </summary>
	static IntPtr n_ConvertFromFilesArrayToName_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_files)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var files = (string?[]?) global::Android.Runtime.JNIEnv.GetArray (native_files, JniHandleOwnership.DoNotTransfer, typeof (string));
		IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray (__this.ConvertFromFilesArrayToName (files));
		if (files != null)
			global::Android.Runtime.JNIEnv.CopyArray (files, native_files);
		return __ret;
	}
#pragma warning restore 0169

	[Register ("convertFromFilesArrayToName", "([Ljava/lang/String;)[Ljava/lang/String;", "GetConvertFromFilesArrayToName_arrayLjava_lang_String_Handler")]
	public virtual unsafe string?[]? ConvertFromFilesArrayToName (string?[]? files)
	{
		// Builds a Java String array from the managed strings for the duration of the call.
		var native_files = global::Android.Runtime.JNIEnv.NewArray (files);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_files);
			var __ret = _members.InstanceMethods.InvokeVirtualObjectMethod ("convertFromFilesArrayToName.([Ljava/lang/String;)[Ljava/lang/String;", this, __args);
			// The returned String array is copied into managed strings, and the conversion
			// releases its local reference.
			return (string?[]?) global::Android.Runtime.JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		} finally {
			if (files != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_files, files);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_files);
			}
			global::System.GC.KeepAlive (files);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Lazily creates and caches the callback delegate for copyFile.
	/// </summary>
	static Delegate GetCopyFile_Ljava_lang_String_Ljava_lang_String_Handler ()
	{
		if (cb_copyFile_CopyFile_Ljava_lang_String_Ljava_lang_String__V == null)
			cb_copyFile_CopyFile_Ljava_lang_String_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_CopyFile_Ljava_lang_String_Ljava_lang_String_);
		return cb_copyFile_CopyFile_Ljava_lang_String_Ljava_lang_String__V;
	}

	/// <summary>
	/// Java string arguments become C# strings. The null-forgiving operators only silence
	/// nullability warnings, so a null Java path still arrives as null in the override.
	/// </summary>
	static void n_CopyFile_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fromPath, IntPtr native_toPath)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? fromPath = global::Android.Runtime.JNIEnv.GetString (native_fromPath, JniHandleOwnership.DoNotTransfer);
		string? toPath = global::Android.Runtime.JNIEnv.GetString (native_toPath, JniHandleOwnership.DoNotTransfer);
		__this.CopyFile (fromPath!, toPath!);
	}
#pragma warning restore 0169

	/// <summary>
	/// A void Java method taking two Strings, a source path and a destination path.
	/// </summary>
	[Register ("copyFile", "(Ljava/lang/String;Ljava/lang/String;)V", "GetCopyFile_Ljava_lang_String_Ljava_lang_String_Handler")]
	public virtual unsafe void CopyFile (string? fromPath, string? toPath)
	{
		// Both paths become Java string local references, and each is deleted in the finally block
		// even if the Java call throws.
		var native_fromPath = global::Android.Runtime.JNIEnv.NewString (fromPath);
		var native_toPath = global::Android.Runtime.JNIEnv.NewString (toPath);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_fromPath);
			__args [1] = new JniArgumentValue (native_toPath);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("copyFile.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fromPath);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_toPath);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Lazily creates and caches the callback delegate for copyFolder.
	/// </summary>
	static Delegate GetCopyFolder_Ljava_lang_String_Ljava_lang_String_Handler ()
	{
		if (cb_copyFolder_CopyFolder_Ljava_lang_String_Ljava_lang_String__V == null)
			cb_copyFolder_CopyFolder_Ljava_lang_String_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_CopyFolder_Ljava_lang_String_Ljava_lang_String_);
		return cb_copyFolder_CopyFolder_Ljava_lang_String_Ljava_lang_String__V;
	}

	/// <summary>
	/// Performs the same conversion as the copyFile callback, then passes both paths to the virtual
	/// CopyFolder.
	/// </summary>
	static void n_CopyFolder_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fromPath, IntPtr native_toPath)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? fromPath = global::Android.Runtime.JNIEnv.GetString (native_fromPath, JniHandleOwnership.DoNotTransfer);
		string? toPath = global::Android.Runtime.JNIEnv.GetString (native_toPath, JniHandleOwnership.DoNotTransfer);
		__this.CopyFolder (fromPath!, toPath!);
	}
#pragma warning restore 0169

	[Register ("copyFolder", "(Ljava/lang/String;Ljava/lang/String;)V", "GetCopyFolder_Ljava_lang_String_Ljava_lang_String_Handler")]
	public virtual unsafe void CopyFolder (string? fromPath, string? toPath)
	{
		// Both paths are converted and freed exactly as in CopyFile.
		var native_fromPath = global::Android.Runtime.JNIEnv.NewString (fromPath);
		var native_toPath = global::Android.Runtime.JNIEnv.NewString (toPath);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_fromPath);
			__args [1] = new JniArgumentValue (native_toPath);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("copyFolder.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fromPath);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_toPath);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Lazily creates and caches the callback delegate for createDirectoryMenu.
	/// </summary>
	static Delegate GetCreateDirectoryMenu_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_Handler ()
	{
		if (cb_createDirectoryMenu_CreateDirectoryMenu_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode__Landroid_widget_PopupMenu_ == null)
			cb_createDirectoryMenu_CreateDirectoryMenu_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode__Landroid_widget_PopupMenu_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CreateDirectoryMenu_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_);
		return cb_createDirectoryMenu_CreateDirectoryMenu_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode__Landroid_widget_PopupMenu_;
	}

	/// <summary>
	/// Wraps the borrowed holder and tree node handles. It then returns the menu built by the
	/// override as a new local reference for the Java caller.
	/// </summary>
	static IntPtr n_CreateDirectoryMenu_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder, IntPtr native_node)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var holder = global::Java.Lang.Object.GetObject<Com.Fenlenor.FolderViewHolder> (native_holder, JniHandleOwnership.DoNotTransfer)!;
		var node = global::Java.Lang.Object.GetObject<Velsanor.Com.Recyclertreeview_lib.TreeNode> (native_node, JniHandleOwnership.DoNotTransfer)!;
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateDirectoryMenu (holder, node));
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Returns a PopupMenu. Holder and node are passed by their existing Java handles, so no local
	/// references are created and the finally block only keeps them alive.
	/// </summary>
	[Register ("createDirectoryMenu", "(Lcom/fenlenor/FolderViewHolder;Ltellh/com/recyclertreeview_lib/TreeNode;)Landroid/widget/PopupMenu;", "GetCreateDirectoryMenu_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_Handler")]
	public virtual unsafe global::Android.Widget.PopupMenu CreateDirectoryMenu (global::Com.Fenlenor.FolderViewHolder holder, global::Velsanor.Com.Recyclertreeview_lib.TreeNode node)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null holder or node is sent as a zero handle, which Java sees as null.
			__args [0] = new JniArgumentValue (holder == null ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
			__args [1] = new JniArgumentValue (node == null ? IntPtr.Zero : ((global::Java.Lang.Object) node).Handle);
			var __ret = _members.InstanceMethods.InvokeVirtualObjectMethod ("createDirectoryMenu.(Lcom/fenlenor/FolderViewHolder;Ltellh/com/recyclertreeview_lib/TreeNode;)Landroid/widget/PopupMenu;", this, __args);
			// The result wraps the returned local reference and takes ownership of it.
			return global::Java.Lang.Object.GetObject<global::Android.Widget.PopupMenu> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			global::System.GC.KeepAlive (holder);
			global::System.GC.KeepAlive (node);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Lazily creates and caches the callback delegate for createFile.
	/// </summary>
	static Delegate GetCreateFile_Ljava_lang_String_Handler ()
	{
		if (cb_createFile_CreateFile_Ljava_lang_String__Z == null)
			cb_createFile_CreateFile_Ljava_lang_String__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CreateFile_Ljava_lang_String_);
		return cb_createFile_CreateFile_Ljava_lang_String__Z;
	}

	/// <summary>
	/// A Java null path becomes null in C#, despite the null-forgiving operator. The boolean result
	/// is returned directly to Java.
	/// </summary>
	static bool n_CreateFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? path = global::Android.Runtime.JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.CreateFile (path!);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Takes a String and returns a boolean.
	/// </summary>
	[Register ("createFile", "(Ljava/lang/String;)Z", "GetCreateFile_Ljava_lang_String_Handler")]
	public virtual unsafe bool CreateFile (string? path)
	{
		// The path's local reference is freed in finally. The boolean comes back as a plain value
		// with no reference to release.
		var native_path = global::Android.Runtime.JNIEnv.NewString (path);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_path);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("createFile.(Ljava/lang/String;)Z", this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Lazily creates and caches the callback delegate for createFileMenu.
	/// </summary>
	static Delegate GetCreateFileMenu_Lcom_fenlenor_FileViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_Handler ()
	{
		if (cb_createFileMenu_CreateFileMenu_Lcom_fenlenor_FileViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode__Landroid_widget_PopupMenu_ == null)
			cb_createFileMenu_CreateFileMenu_Lcom_fenlenor_FileViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode__Landroid_widget_PopupMenu_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CreateFileMenu_Lcom_fenlenor_FileViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_);
		return cb_createFileMenu_CreateFileMenu_Lcom_fenlenor_FileViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode__Landroid_widget_PopupMenu_;
	}

	/// <summary>
	/// Works the same way as the directory-menu callback, but with a file view holder.
	/// </summary>
	static IntPtr n_CreateFileMenu_Lcom_fenlenor_FileViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder, IntPtr native_node)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var holder = global::Java.Lang.Object.GetObject<Com.Fenlenor.FileViewHolder> (native_holder, JniHandleOwnership.DoNotTransfer)!;
		var node = global::Java.Lang.Object.GetObject<Velsanor.Com.Recyclertreeview_lib.TreeNode> (native_node, JniHandleOwnership.DoNotTransfer)!;
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateFileMenu (holder, node));
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Differs from CreateDirectoryMenu only in the holder type within the descriptor, and that
	/// difference selects a separate Java method.
	/// </summary>
	[Register ("createFileMenu", "(Lcom/fenlenor/FileViewHolder;Ltellh/com/recyclertreeview_lib/TreeNode;)Landroid/widget/PopupMenu;", "GetCreateFileMenu_Lcom_fenlenor_FileViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_Handler")]
	public virtual unsafe global::Android.Widget.PopupMenu CreateFileMenu (global::Com.Fenlenor.FileViewHolder holder, global::Velsanor.Com.Recyclertreeview_lib.TreeNode node)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (holder == null ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
			__args [1] = new JniArgumentValue (node == null ? IntPtr.Zero : ((global::Java.Lang.Object) node).Handle);
			var __ret = _members.InstanceMethods.InvokeVirtualObjectMethod ("createFileMenu.(Lcom/fenlenor/FileViewHolder;Ltellh/com/recyclertreeview_lib/TreeNode;)Landroid/widget/PopupMenu;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Android.Widget.PopupMenu> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			global::System.GC.KeepAlive (holder);
			global::System.GC.KeepAlive (node);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Lazily creates and caches the callback delegate for createFolder.
	/// </summary>
	static Delegate GetCreateFolder_Ljava_lang_String_Handler ()
	{
		if (cb_createFolder_CreateFolder_Ljava_lang_String__Z == null)
			cb_createFolder_CreateFolder_Ljava_lang_String__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CreateFolder_Ljava_lang_String_);
		return cb_createFolder_CreateFolder_Ljava_lang_String__Z;
	}

	/// <summary>
	/// Converts the path and forwards it to the virtual CreateFolder, returning its boolean
	/// unchanged.
	/// </summary>
	static bool n_CreateFolder_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? path = global::Android.Runtime.JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.CreateFolder (path!);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Takes a String and returns a boolean, following the same pattern as createFile.
	/// </summary>
	[Register ("createFolder", "(Ljava/lang/String;)Z", "GetCreateFolder_Ljava_lang_String_Handler")]
	public virtual unsafe bool CreateFolder (string? path)
	{
		var native_path = global::Android.Runtime.JNIEnv.NewString (path);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_path);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("createFolder.(Ljava/lang/String;)Z", this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Lazily creates and caches the callback delegate for the two-argument deleteDialog.
	/// </summary>
	static Delegate GetDeleteDialog_Ljava_lang_String_ZHandler ()
	{
		if (cb_deleteDialog_DeleteDialog_Ljava_lang_String_Z_V == null)
			cb_deleteDialog_DeleteDialog_Ljava_lang_String_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_DeleteDialog_Ljava_lang_String_Z);
		return cb_deleteDialog_DeleteDialog_Ljava_lang_String_Z_V;
	}

	/// <summary>
	/// The boolean flag arrives as a plain value and needs no conversion; only the path is turned
	/// into a C# string.
	/// </summary>
	static void n_DeleteDialog_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_path, bool isFolder)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? path = global::Android.Runtime.JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
		__this.DeleteDialog (path!, isFolder);
	}
#pragma warning restore 0169

	/// <summary>
	/// A Java method taking a String and a boolean and returning void. The overload with a Runnable
	/// is bound through its own getter and descriptor.
	/// </summary>
	[Register ("deleteDialog", "(Ljava/lang/String;Z)V", "GetDeleteDialog_Ljava_lang_String_ZHandler")]
	public virtual unsafe void DeleteDialog (string? path, bool isFolder)
	{
		var native_path = global::Android.Runtime.JNIEnv.NewString (path);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_path);
			// A primitive boolean goes straight into the argument slot, so only the path needs
			// freeing afterwards.
			__args [1] = new JniArgumentValue (isFolder);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("deleteDialog.(Ljava/lang/String;Z)V", this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Lazily creates and caches the callback delegate for the deleteDialog overload that also
	/// takes a Runnable.
	/// </summary>
	static Delegate GetDeleteDialog_Ljava_lang_String_ZLjava_lang_Runnable_Handler ()
	{
		if (cb_deleteDialog_DeleteDialog_Ljava_lang_String_ZLjava_lang_Runnable__V == null)
			cb_deleteDialog_DeleteDialog_Ljava_lang_String_ZLjava_lang_Runnable__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZL_V) n_DeleteDialog_Ljava_lang_String_ZLjava_lang_Runnable_);
		return cb_deleteDialog_DeleteDialog_Ljava_lang_String_ZLjava_lang_Runnable__V;
	}

	/// <summary>
	/// Callback for the overload with a Runnable. The callback object is wrapped as an IRunnable
	/// from its borrowed handle and passed on to the override together with the path and flag.
	/// </summary>
	static void n_DeleteDialog_Ljava_lang_String_ZLjava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, bool isFolder, IntPtr native__callback)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? path = global::Android.Runtime.JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
		var _callback = global::Java.Lang.Object.GetObject<Java.Lang.IRunnable> (native__callback, JniHandleOwnership.DoNotTransfer)!;
		__this.DeleteDialog (path!, isFolder, _callback);
	}
#pragma warning restore 0169

}
