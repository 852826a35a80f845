/*
 * Connects the Java view class's methods, from initGoToPath through pathIsWhitelisted, to .NET,
 * with the calls running in both directions. Going from .NET to Java, each public virtual wrapper
 * turns its managed arguments into JNI values. It then calls the Java method through _members,
 * using a "name.signature" key. Going from Java to .NET, a handler accessor named in the method's
 * Register attribute lazily builds and caches a delegate around a static n_ method. Java invokes
 * that method when a managed subclass overrides the call; it rebuilds managed objects from raw
 * handles and dispatches back into the virtual method. The only shared state is the set of static
 * delegate fields, one per JNI signature. Within each wrapper, local references are created before
 * the Java call and released in a finally after it, and any array is copied back once the call
 * returns.
 */
using System;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenlenor
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']"
	[global::Android.Runtime.Register ("com/fenlenor/FileBrowserView", DoNotGenerateAcw=true)]
	public partial class FileBrowserView : global::Android.Widget.LinearLayout {

		/// <summary>
		/// Entry point Java reaches for a managed override of initGoToPath. It rebuilds the view
		/// and the string from raw handles, then calls the virtual InitGoToPath. DoNotTransfer
		/// leaves the incoming local references owned by the Java frame, so nothing here deletes
		/// them.
		/// </summary>
		static void n_InitGoToPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_goTodirPath)
		{
			// GetObject finds or creates the managed peer for the Java this-handle; the trailing !
			// only silences nullable warnings and performs no runtime check.
			FileBrowserView __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java string arrives as a null handle and comes out as a null managed string
			// despite the !, so an override must accept null.
			string? goTodirPath = JNIEnv.GetString (native_goTodirPath, JniHandleOwnership.DoNotTransfer)!;
			// Dispatching through the virtual method is what lets a managed override replace the
			// Java behaviour for calls that start on the Java side.
			__this.InitGoToPath (goTodirPath);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='initGoToPath' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("initGoToPath", "(Ljava/lang/String;)V", "GetInitGoToPath_Ljava_lang_String_Handler")]
		public unsafe virtual void InitGoToPath (string? goTodirPath)
		{
			// NewString makes a Java copy of the managed string held by a JNI local reference; the
			// finally below must release it, because local references are a limited per-frame
			// resource.
			IntPtr native_goTodirPath = JNIEnv.NewString (goTodirPath);
			// The try/finally releases the local reference even when the Java method throws and
			// the exception surfaces as a managed exception.
			try {
				// The stack buffer avoids a heap allocation; its length must equal the number of
				// parameters in the JNI signature, here one String.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_goTodirPath);
				// The key joins the Java method name and its JNI signature with a dot, and
				// _members resolves it to the Java method to call; it must match the Register
				// attribute above, or the method cannot be found.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("initGoToPath.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Only the reference this wrapper created is deleted; any reference Java itself
				// kept to the string object remains valid.
				JNIEnv.DeleteLocalRef (native_goTodirPath);
			}
		}

		/// <summary>
		/// Caches the callback delegate for last(String[]) overrides; it stays null until the
		/// handler below is first asked for it and is reused afterwards.
		/// </summary>
		static Delegate? cb_last_Last_arrayLjava_lang_String__Ljava_lang_String_;
		/// <summary>
		/// Named by the third argument of the Register attribute on Last; the runtime asks for it
		/// when a managed subclass overrides Last and needs a native callback to bind.
		/// </summary>
		static Delegate GetLast_arrayLjava_lang_String_Handler ()
		{
			// Only the first request builds the wrapper delegate. Holding it in a static field
			// keeps it reachable, so the garbage collector cannot reclaim a delegate that Java may
			// still call.
			if (cb_last_Last_arrayLjava_lang_String__Ljava_lang_String_ == null)
				cb_last_Last_arrayLjava_lang_String__Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Last_arrayLjava_lang_String_);
			return cb_last_Last_arrayLjava_lang_String__Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for last(String[]) overrides. Unlike the string-only callbacks, it must
		/// copy the array both ways and return a new Java string.
		/// </summary>
		static IntPtr n_Last_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_split)
		{
			FileBrowserView __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java array's elements into a new managed string array; the cast
			// is needed because GetArray is typed to return a plain Array.
			string?[]? split = (string?[]?) JNIEnv.GetArray (native_split, JniHandleOwnership.DoNotTransfer, typeof (string));
			// The managed result becomes a new Java string local reference that is handed back to
			// Java, not deleted. The split! only silences warnings, so an override can still
			// receive null.
			IntPtr __ret = JNIEnv.NewString (__this.Last (split!));
			// The override works on a managed copy, so element writes made by it must be copied
			// back to be seen by Java. For example, if Last sets split[0] to "x", the Java array's
			// element 0 is "x" after this returns.
			if (split != null)
				JNIEnv.CopyArray (split, native_split);
			// The returned handle is a local reference of this native frame, which JNI releases
			// once the native method returns to Java.
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='last' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("last", "([Ljava/lang/String;)Ljava/lang/String;", "GetLast_arrayLjava_lang_String_Handler")]
		public unsafe virtual string Last (string? []? split)
		{
			// NewArray builds a Java String[] holding a copy of every element of split, referenced
			// by a new local reference.
			IntPtr native_split = JNIEnv.NewArray (split);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_split);
				// The object-returning invocation yields a reference to the Java string that last
				// produced.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("last.([Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// TransferLocalRef gives the returned local reference to GetString, which releases
				// it after copying the characters, so the result needs no separate delete. A Java
				// null comes back as null despite the !.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The copy-back and delete only run for a non-null split. Copying in this
				// direction lets the caller see element changes made by Java; if Java stores "b"
				// at index 1, split[1] reads "b" afterwards.
				if (split != null) {
					JNIEnv.CopyArray (native_split, split);
					// Deletion must follow CopyArray, which still reads through native_split.
					JNIEnv.DeleteLocalRef (native_split);
				}
				// Keeps split reachable until the finally has finished working with it.
				GC.KeepAlive (split);
			}
		}

		/// <summary>
		/// Caches the callback delegate for moveFile overrides, built lazily in the same way as the
		/// other caches but for a callback taking two string handles.
		/// </summary>
		static Delegate? cb_moveFile_MoveFile_Ljava_lang_String_Ljava_lang_String__V;
		static Delegate GetMoveFile_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_moveFile_MoveFile_Ljava_lang_String_Ljava_lang_String__V == null)
				cb_moveFile_MoveFile_Ljava_lang_String_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_MoveFile_Ljava_lang_String_Ljava_lang_String_);
			return cb_moveFile_MoveFile_Ljava_lang_String_Ljava_lang_String__V;
		}

		/// <summary>
		/// Java-side entry for moveFile overrides. The two strings are rebuilt in Java parameter
		/// order, path first and newPath second, and passed on in that order.
		/// </summary>
		static void n_MoveFile_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_newPath)
		{
			FileBrowserView __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer)!;
			string? newPath = JNIEnv.GetString (native_newPath, JniHandleOwnership.DoNotTransfer)!;
			// A managed override of MoveFile runs here in place of the Java implementation.
			__this.MoveFile (path, newPath);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='moveFile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("moveFile", "(Ljava/lang/String;Ljava/lang/String;)V", "GetMoveFile_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual void MoveFile (string? path, string? newPath)
		{
			// Both local references are created before the try, and both are released in the
			// finally.
			IntPtr native_path = JNIEnv.NewString (path);
			IntPtr native_newPath = JNIEnv.NewString (newPath);
			try {
				// Two slots, filled in the same order as the two String parameters in the JNI
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_path);
				__args [1] = new JniArgumentValue (native_newPath);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("moveFile.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Each local reference is released separately; both strings were created by this
				// wrapper.
				JNIEnv.DeleteLocalRef (native_path);
				JNIEnv.DeleteLocalRef (native_newPath);
			}
		}

		/// <summary>
		/// Caches the callback delegate for moveFolder overrides; it is kept apart from the
		/// moveFile cache even though the signatures have the same shape, because each Java method
		/// is registered on its own.
		/// </summary>
		static Delegate? cb_moveFolder_MoveFolder_Ljava_lang_String_Ljava_lang_String__V;
		static Delegate GetMoveFolder_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_moveFolder_MoveFolder_Ljava_lang_String_Ljava_lang_String__V == null)
				cb_moveFolder_MoveFolder_Ljava_lang_String_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_MoveFolder_Ljava_lang_String_Ljava_lang_String_);
			return cb_moveFolder_MoveFolder_Ljava_lang_String_Ljava_lang_String__V;
		}

		/// <summary>
		/// Same marshalling as the moveFile callback but dispatching to MoveFolder, so a change to
		/// one pair has no effect on the other.
		/// </summary>
		static void n_MoveFolder_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_newPath)
		{
			FileBrowserView __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer)!;
			string? newPath = JNIEnv.GetString (native_newPath, JniHandleOwnership.DoNotTransfer)!;
			__this.MoveFolder (path, newPath);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='moveFolder' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("moveFolder", "(Ljava/lang/String;Ljava/lang/String;)V", "GetMoveFolder_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual void MoveFolder (string? path, string? newPath)
		{
			IntPtr native_path = JNIEnv.NewString (path);
			IntPtr native_newPath = JNIEnv.NewString (newPath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_path);
				__args [1] = new JniArgumentValue (native_newPath);
				// Only the method name in the key differs from MoveFile; the argument layout is
				// identical, and both depend on path coming before newPath.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("moveFolder.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
				JNIEnv.DeleteLocalRef (native_newPath);
			}
		}

		/// <summary>
		/// Caches the delegate for the two-argument newFileDialog; the three-argument overload has
		/// its own field, because each JNI signature is registered separately.
		/// </summary>
		static Delegate? cb_newFileDialog_NewFileDialog_Ljava_lang_String_Ljava_lang_String__V;
		static Delegate GetNewFileDialog_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_newFileDialog_NewFileDialog_Ljava_lang_String_Ljava_lang_String__V == null)
				cb_newFileDialog_NewFileDialog_Ljava_lang_String_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_NewFileDialog_Ljava_lang_String_Ljava_lang_String_);
			return cb_newFileDialog_NewFileDialog_Ljava_lang_String_Ljava_lang_String__V;
		}

		/// <summary>
		/// Java-side entry for overrides of the two-argument newFileDialog; baseDir and extension
		/// are rebuilt in Java parameter order.
		/// </summary>
		static void n_NewFileDialog_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseDir, IntPtr native_extension)
		{
			FileBrowserView __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? baseDir = JNIEnv.GetString (native_baseDir, JniHandleOwnership.DoNotTransfer)!;
			string? @extension = JNIEnv.GetString (native_extension, JniHandleOwnership.DoNotTransfer)!;
			__this.NewFileDialog (baseDir, @extension);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='newFileDialog' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("newFileDialog", "(Ljava/lang/String;Ljava/lang/String;)V", "GetNewFileDialog_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual void NewFileDialog (string? baseDir, string? @extension)
		{
			IntPtr native_baseDir = JNIEnv.NewString (baseDir);
			IntPtr native_extension = JNIEnv.NewString (@extension);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_baseDir);
				__args [1] = new JniArgumentValue (native_extension);
				// Java picks the overload from the signature in this key, so this wrapper always
				// reaches the two-String newFileDialog, never the callback overload.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("newFileDialog.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_baseDir);
				JNIEnv.DeleteLocalRef (native_extension);
			}
		}

		/// <summary>
		/// Caches the delegate for the three-argument newFileDialog overload, the one that takes a
		/// callback.
		/// </summary>
		static Delegate? cb_newFileDialog_NewFileDialog_Ljava_lang_String_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable__V;
		static Delegate GetNewFileDialog_Ljava_lang_String_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_Handler ()
		{
			if (cb_newFileDialog_NewFileDialog_Ljava_lang_String_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable__V == null)
				cb_newFileDialog_NewFileDialog_Ljava_lang_String_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_NewFileDialog_Ljava_lang_String_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_);
			return cb_newFileDialog_NewFileDialog_Ljava_lang_String_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable__V;
		}

		/// <summary>
		/// Java-side entry for overrides of the callback overload. Besides the two strings, the
		/// third handle is turned into an IStringCallbackRunnable that the override can call
		/// through the interface.
		/// </summary>
		static void n_NewFileDialog_Ljava_lang_String_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseDir, IntPtr native_extension, IntPtr native__callback)
		{
			FileBrowserView __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? baseDir = JNIEnv.GetString (native_baseDir, JniHandleOwnership.DoNotTransfer)!;
			string? @extension = JNIEnv.GetString (native_extension, JniHandleOwnership.DoNotTransfer)!;
			// A null callback handle yields null despite the !, so an override must check the
			// callback before invoking it.
			global::Com.Fenlenor.IStringCallbackRunnable? _callback = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.IStringCallbackRunnable> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.NewFileDialog (baseDir, @extension, _callback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='newFileDialog' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.fenlenor.StringCallbackRunnable']]"
		[Register ("newFileDialog", "(Ljava/lang/String;Ljava/lang/String;Lcom/fenlenor/StringCallbackRunnable;)V", "GetNewFileDialog_Ljava_lang_String_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_Handler")]
		public unsafe virtual void NewFileDialog (string? baseDir, string? @extension, global::Com.Fenlenor.IStringCallbackRunnable? callback)
		{
			IntPtr native_baseDir = JNIEnv.NewString (baseDir);
			IntPtr native_extension = JNIEnv.NewString (@extension);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_baseDir);
				__args [1] = new JniArgumentValue (native_extension);
				// A null callback is sent as a Java null. Otherwise the interface is cast to
				// Java.Lang.Object to reach its JNI handle, so the implementation must derive from
				// Java.Lang.Object or the cast throws InvalidCastException.
				__args [2] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("newFileDialog.(Ljava/lang/String;Ljava/lang/String;Lcom/fenlenor/StringCallbackRunnable;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_baseDir);
				JNIEnv.DeleteLocalRef (native_extension);
				// Keeps the callback's managed object reachable until the Java call has returned,
				// so its handle is not released while Java is still using it for this call.
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Caches the delegate for newFileNode overrides, whose callback returns an object handle
		/// rather than void.
		/// </summary>
		static Delegate? cb_newFileNode_NewFileNode_Ljava_lang_String__Ltellh_com_recyclertreeview_lib_TreeNode_;
		static Delegate GetNewFileNode_Ljava_lang_String_Handler ()
		{
			if (cb_newFileNode_NewFileNode_Ljava_lang_String__Ltellh_com_recyclertreeview_lib_TreeNode_ == null)
				cb_newFileNode_NewFileNode_Ljava_lang_String__Ltellh_com_recyclertreeview_lib_TreeNode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_NewFileNode_Ljava_lang_String_);
			return cb_newFileNode_NewFileNode_Ljava_lang_String__Ltellh_com_recyclertreeview_lib_TreeNode_;
		}

		/// <summary>
		/// Java-side entry for newFileNode overrides; the TreeNode the override returns must be
		/// converted back into a JNI handle for Java.
		/// </summary>
		static IntPtr n_NewFileNode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			FileBrowserView __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle makes a fresh local reference to the returned node's Java object,
			// and Java receives it as the return value.
			return JNIEnv.ToLocalJniHandle (__this.NewFileNode (name));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='newFileNode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("newFileNode", "(Ljava/lang/String;)Ltellh/com/recyclertreeview_lib/TreeNode;", "GetNewFileNode_Ljava_lang_String_Handler")]
		public unsafe virtual global::Velsanor.Com.Recyclertreeview_lib.TreeNode NewFileNode (string? name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The signature names the Java class tellh/com/recyclertreeview_lib/TreeNode,
				// while the managed return type lives under Velsanor.Com.Recyclertreeview_lib.
				// Renaming on either side without updating this key breaks the lookup.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("newFileNode.(Ljava/lang/String;)Ltellh/com/recyclertreeview_lib/TreeNode;", this, __args);
				// TransferLocalRef hands the returned local reference to GetObject, which either
				// reuses an existing TreeNode peer or wraps the reference in a new one.
				return global::Java.Lang.Object.GetObject<global::Velsanor.Com.Recyclertreeview_lib.TreeNode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Caches the delegate for the one-argument newFolderDialog; the overload that takes a
		/// callback uses a separate field.
		/// </summary>
		static Delegate? cb_newFolderDialog_NewFolderDialog_Ljava_lang_String__V;
		static Delegate GetNewFolderDialog_Ljava_lang_String_Handler ()
		{
			if (cb_newFolderDialog_NewFolderDialog_Ljava_lang_String__V == null)
				cb_newFolderDialog_NewFolderDialog_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_NewFolderDialog_Ljava_lang_String_);
			return cb_newFolderDialog_NewFolderDialog_Ljava_lang_String__V;
		}

		/// <summary>
		/// Java-side entry for overrides of the one-argument newFolderDialog, rebuilding only the
		/// base directory string.
		/// </summary>
		static void n_NewFolderDialog_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseDir)
		{
			FileBrowserView __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? baseDir = JNIEnv.GetString (native_baseDir, JniHandleOwnership.DoNotTransfer)!;
			__this.NewFolderDialog (baseDir);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='newFolderDialog' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("newFolderDialog", "(Ljava/lang/String;)V", "GetNewFolderDialog_Ljava_lang_String_Handler")]
		public unsafe virtual void NewFolderDialog (string? baseDir)
		{
			IntPtr native_baseDir = JNIEnv.NewString (baseDir);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_baseDir);
				// Unlike the newFileDialog wrappers, this passes no extension argument; the
				// signature carries a single String.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("newFolderDialog.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_baseDir);
			}
		}

		/// <summary>
		/// Caches the delegate for the newFolderDialog overload that also takes a
		/// StringCallbackRunnable.
		/// </summary>
		static Delegate? cb_newFolderDialog_NewFolderDialog_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable__V;
		static Delegate GetNewFolderDialog_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_Handler ()
		{
			if (cb_newFolderDialog_NewFolderDialog_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable__V == null)
				cb_newFolderDialog_NewFolderDialog_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_NewFolderDialog_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_);
			return cb_newFolderDialog_NewFolderDialog_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable__V;
		}

		/// <summary>
		/// Java-side entry for the callback overload: the directory string and the callback handle
		/// are rebuilt and passed on in Java parameter order.
		/// </summary>
		static void n_NewFolderDialog_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseDir, IntPtr native__callback)
		{
			FileBrowserView __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? baseDir = JNIEnv.GetString (native_baseDir, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Fenlenor.IStringCallbackRunnable? _callback = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.IStringCallbackRunnable> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.NewFolderDialog (baseDir, _callback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='newFolderDialog' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.fenlenor.StringCallbackRunnable']]"
		[Register ("newFolderDialog", "(Ljava/lang/String;Lcom/fenlenor/StringCallbackRunnable;)V", "GetNewFolderDialog_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_Handler")]
		public unsafe virtual void NewFolderDialog (string? baseDir, global::Com.Fenlenor.IStringCallbackRunnable? callback)
		{
			IntPtr native_baseDir = JNIEnv.NewString (baseDir);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_baseDir);
				// Applies the same rule as the file-dialog overload: a null callback becomes a
				// Java null, and anything else must be a Java.Lang.Object to supply its handle.
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("newFolderDialog.(Ljava/lang/String;Lcom/fenlenor/StringCallbackRunnable;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_baseDir);
				// The directory string is released here, and the callback is kept reachable until
				// the Java call has finished.
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Caches the delegate for newFolderNode overrides; it mirrors newFileNode, including the
		/// TreeNode return type.
		/// </summary>
		static Delegate? cb_newFolderNode_NewFolderNode_Ljava_lang_String__Ltellh_com_recyclertreeview_lib_TreeNode_;
		static Delegate GetNewFolderNode_Ljava_lang_String_Handler ()
		{
			if (cb_newFolderNode_NewFolderNode_Ljava_lang_String__Ltellh_com_recyclertreeview_lib_TreeNode_ == null)
				cb_newFolderNode_NewFolderNode_Ljava_lang_String__Ltellh_com_recyclertreeview_lib_TreeNode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_NewFolderNode_Ljava_lang_String_);
			return cb_newFolderNode_NewFolderNode_Ljava_lang_String__Ltellh_com_recyclertreeview_lib_TreeNode_;
		}

		static IntPtr n_NewFolderNode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			FileBrowserView __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
			// Like newFileNode, the returned node is given to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.NewFolderNode (name));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='newFolderNode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("newFolderNode", "(Ljava/lang/String;)Ltellh/com/recyclertreeview_lib/TreeNode;", "GetNewFolderNode_Ljava_lang_String_Handler")]
		public unsafe virtual global::Velsanor.Com.Recyclertreeview_lib.TreeNode NewFolderNode (string? name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The key again uses the Java package path for TreeNode, so it must be kept in
				// step with the Register attribute above.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("newFolderNode.(Ljava/lang/String;)Ltellh/com/recyclertreeview_lib/TreeNode;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Velsanor.Com.Recyclertreeview_lib.TreeNode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Caches the delegate for notifyDataSetChanged overrides, whose callback takes only the
		/// environment and this.
		/// </summary>
		static Delegate? cb_notifyDataSetChanged_NotifyDataSetChanged_V;
		static Delegate GetNotifyDataSetChangedHandler ()
		{
			if (cb_notifyDataSetChanged_NotifyDataSetChanged_V == null)
				cb_notifyDataSetChanged_NotifyDataSetChanged_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_NotifyDataSetChanged);
			return cb_notifyDataSetChanged_NotifyDataSetChanged_V;
		}

		/// <summary>
		/// With no parameters, only the peer lookup is needed before the override is dispatched.
		/// </summary>
		static void n_NotifyDataSetChanged (IntPtr jnienv, IntPtr native__this)
		{
			FileBrowserView __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NotifyDataSetChanged ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='notifyDataSetChanged' and count(parameter)=0]"
		[Register ("notifyDataSetChanged", "()V", "GetNotifyDataSetChangedHandler")]
		public unsafe virtual void NotifyDataSetChanged ()
		{
			// With no arguments, null is passed in place of an argument buffer, and with no local
			// references created no try/finally is needed.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("notifyDataSetChanged.()V", this, null);
		}

		/// <summary>
		/// Caches the delegate for onFolderClick overrides, whose callback receives a view holder
		/// and a tree node.
		/// </summary>
		static Delegate? cb_onFolderClick_OnFolderClick_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode__V;
		static Delegate GetOnFolderClick_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_Handler ()
		{
			if (cb_onFolderClick_OnFolderClick_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode__V == null)
				cb_onFolderClick_OnFolderClick_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnFolderClick_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_);
			return cb_onFolderClick_OnFolderClick_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode__V;
		}

		/// <summary>
		/// Java-side entry for onFolderClick overrides; both arguments are Java objects and are
		/// turned into managed peers instead of strings.
		/// </summary>
		static void n_OnFolderClick_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder, IntPtr native_node)
		{
			FileBrowserView __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Fenlenor.FolderViewHolder? holder = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FolderViewHolder> (native_holder, JniHandleOwnership.DoNotTransfer)!;
			global::Velsanor.Com.Recyclertreeview_lib.TreeNode? node = global::Java.Lang.Object.GetObject<global::Velsanor.Com.Recyclertreeview_lib.TreeNode> (native_node, JniHandleOwnership.DoNotTransfer)!;
			// Either argument may be null even though the ! suggests otherwise, so an override
			// must handle a missing holder or node.
			__this.OnFolderClick (holder, node);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='onFolderClick' and count(parameter)=2 and parameter[1][@type='com.fenlenor.FolderViewHolder'] and parameter[2][@type='velsanor.com.recyclertreeview_lib.TreeNode']]"
		[Register ("onFolderClick", "(Lcom/fenlenor/FolderViewHolder;Ltellh/com/recyclertreeview_lib/TreeNode;)V", "GetOnFolderClick_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_Handler")]
		public unsafe virtual void OnFolderClick (global::Com.Fenlenor.FolderViewHolder? holder, global::Velsanor.Com.Recyclertreeview_lib.TreeNode? node)
		{
			// The try exists only for the KeepAlive calls; no local references are created,
			// because holder and node already carry their own handles.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null holder or node is sent as a Java null, and anything else passes its
				// existing handle.
				__args [0] = new JniArgumentValue (holder == null ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
				__args [1] = new JniArgumentValue (node == null ? IntPtr.Zero : ((global::Java.Lang.Object) node).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onFolderClick.(Lcom/fenlenor/FolderViewHolder;Ltellh/com/recyclertreeview_lib/TreeNode;)V", this, __args);
			} finally {
				// Both arguments are kept reachable until Java has finished with their handles.
				GC.KeepAlive (holder);
				GC.KeepAlive (node);
			}
		}

		/// <summary>
		/// Caches the delegate for openAllFilesInDirRecursevely overrides, built on first request.
		/// </summary>
		static Delegate? cb_openAllFilesInDirRecursevely_OpenAllFilesInDirRecursevely_Ljava_lang_String__V;
		static Delegate GetOpenAllFilesInDirRecursevely_Ljava_lang_String_Handler ()
		{
			if (cb_openAllFilesInDirRecursevely_OpenAllFilesInDirRecursevely_Ljava_lang_String__V == null)
				cb_openAllFilesInDirRecursevely_OpenAllFilesInDirRecursevely_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OpenAllFilesInDirRecursevely_Ljava_lang_String_);
			return cb_openAllFilesInDirRecursevely_OpenAllFilesInDirRecursevely_Ljava_lang_String__V;
		}

		/// <summary>
		/// Java-side entry for openAllFilesInDirRecursevely overrides, rebuilding the single
		/// directory string.
		/// </summary>
		static void n_OpenAllFilesInDirRecursevely_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dir)
		{
			FileBrowserView __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? dir = JNIEnv.GetString (native_dir, JniHandleOwnership.DoNotTransfer)!;
			__this.OpenAllFilesInDirRecursevely (dir);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='openAllFilesInDirRecursevely' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("openAllFilesInDirRecursevely", "(Ljava/lang/String;)V", "GetOpenAllFilesInDirRecursevely_Ljava_lang_String_Handler")]
		public unsafe virtual void OpenAllFilesInDirRecursevely (string? dir)
		{
			IntPtr native_dir = JNIEnv.NewString (dir);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_dir);
				// The key reuses the Java method name exactly as spelled in the Register
				// attribute, which it must match.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("openAllFilesInDirRecursevely.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_dir);
			}
		}

		/// <summary>
		/// Caches the delegate for pasteFromClipboard overrides, built on first request.
		/// </summary>
		static Delegate? cb_pasteFromClipboard_PasteFromClipboard_V;
		static Delegate GetPasteFromClipboardHandler ()
		{
			if (cb_pasteFromClipboard_PasteFromClipboard_V == null)
				cb_pasteFromClipboard_PasteFromClipboard_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PasteFromClipboard);
			return cb_pasteFromClipboard_PasteFromClipboard_V;
		}

		/// <summary>
		/// Java-side entry for pasteFromClipboard overrides, needing only the peer lookup.
		/// </summary>
		static void n_PasteFromClipboard (IntPtr jnienv, IntPtr native__this)
		{
			FileBrowserView __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PasteFromClipboard ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='pasteFromClipboard' and count(parameter)=0]"
		[Register ("pasteFromClipboard", "()V", "GetPasteFromClipboardHandler")]
		public unsafe virtual void PasteFromClipboard ()
		{
			// Like NotifyDataSetChanged, this passes no argument buffer and creates no references
			// to release.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("pasteFromClipboard.()V", this, null);
		}

		/// <summary>
		/// Caches the delegate for pathIsSelected overrides, whose callback returns a boolean.
		/// </summary>
		static Delegate? cb_pathIsSelected_PathIsSelected_Ljava_lang_String__Z;
		static Delegate GetPathIsSelected_Ljava_lang_String_Handler ()
		{
			if (cb_pathIsSelected_PathIsSelected_Ljava_lang_String__Z == null)
				cb_pathIsSelected_PathIsSelected_Ljava_lang_String__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_PathIsSelected_Ljava_lang_String_);
			return cb_pathIsSelected_PathIsSelected_Ljava_lang_String__Z;
		}

		/// <summary>
		/// Java-side entry for pathIsSelected overrides. The managed bool goes back to Java as a
		/// primitive value, so the result has no reference to manage.
		/// </summary>
		static bool n_PathIsSelected_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			FileBrowserView __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.PathIsSelected (path);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='pathIsSelected' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("pathIsSelected", "(Ljava/lang/String;)Z", "GetPathIsSelected_Ljava_lang_String_Handler")]
		public unsafe virtual bool PathIsSelected (string? path)
		{
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				// The boolean invocation returns the value directly. Returning from inside the try
				// still runs the finally, so the string is released after the result has been
				// read.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("pathIsSelected.(Ljava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		/// <summary>
		/// Caches the delegate for pathIsWhitelisted overrides, which also return a boolean.
		/// </summary>
		static Delegate? cb_pathIsWhitelisted_PathIsWhitelisted_Ljava_lang_String__Z;
		static Delegate GetPathIsWhitelisted_Ljava_lang_String_Handler ()
		{
			if (cb_pathIsWhitelisted_PathIsWhitelisted_Ljava_lang_String__Z == null)
				cb_pathIsWhitelisted_PathIsWhitelisted_Ljava_lang_String__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_PathIsWhitelisted_Ljava_lang_String_);
			return cb_pathIsWhitelisted_PathIsWhitelisted_Ljava_lang_String__Z;
		}

		/// <summary>
		/// Java-side entry for pathIsWhitelisted overrides; the single string arrives as
		/// absolutePath and is passed on unchanged.
		/// </summary>
		static bool n_PathIsWhitelisted_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_absolutePath)
		{
			FileBrowserView __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? absolutePath = JNIEnv.GetString (native_absolutePath, JniHandleOwnership.DoNotTransfer)!;
			// The override's answer is returned to Java as is, with no reference to release.
			bool __ret = __this.PathIsWhitelisted (absolutePath);
			return __ret;
		}
	}
}
