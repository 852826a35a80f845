/*
 * Exposes a Java file-browser view (a LinearLayout subclass) to managed code through JNI, so C#
 * can construct it, read and write its Java instance fields, and call or override its getters.
 * Each field property passes a "name.signature" key to the shared _members table; a small set of
 * private helpers handles strings, lists and listeners, creating and releasing the temporary local
 * references. The constructors first create the Java object and bind its handle to this managed
 * peer, and only then run the Java constructor. The static n_ callbacks and their cached delegates
 * let Java calls to the getters reach managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenlenor {
	public partial class FileBrowserView : global::Android.Widget.LinearLayout {

		[Register ("enableMenu")]
		protected bool EnableMenu {
			get {
				// Primitive fields are read and written directly through _members, with no local
				// reference to manage, unlike the object-typed fields that use the helpers further
				// down.
				return _members.InstanceFields.GetBooleanValue ("enableMenu.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("enableMenu.Z", this, value);
			}
		}

		[Register ("fileBrowserMode")]
		protected int FileBrowserMode {
			get {
				return _members.InstanceFields.GetInt32Value ("fileBrowserMode.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("fileBrowserMode.I", this, value);
			}
		}

		[Register ("fileDialogEditTextsInputType")]
		public int FileDialogEditTextsInputType {
			get {
				return _members.InstanceFields.GetInt32Value ("fileDialogEditTextsInputType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("fileDialogEditTextsInputType.I", this, value);
			}
		}

		/// <summary>
		/// String fields go through GetStringField and SetStringField, which convert between .NET
		/// strings and java.lang.String.
		/// </summary>
		[Register ("filenameText")]
		public string FilenameText {
			get {
				return GetStringField ("filenameText.Ljava/lang/String;");
			}
			set {
				SetStringField ("filenameText.Ljava/lang/String;", value);
			}
		}

		/// <summary>
		/// The key must name the field's declared Java type: this one is java.util.List, while
		/// rootNodes and selectedFiles use java.util.ArrayList.
		/// </summary>
		[Register ("filteredNodes")]
		public global::System.Collections.IList FilteredNodes {
			get {
				return GetListField ("filteredNodes.Ljava/util/List;");
			}
			set {
				SetListField ("filteredNodes.Ljava/util/List;", value);
			}
		}

		[Register ("goToDir")]
		protected string GoToDir {
			get {
				return GetStringField ("goToDir.Ljava/lang/String;");
			}
			set {
				SetStringField ("goToDir.Ljava/lang/String;", value);
			}
		}

		[Register ("lastSelectedCount")]
		protected int LastSelectedCount {
			get {
				return _members.InstanceFields.GetInt32Value ("lastSelectedCount.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("lastSelectedCount.I", this, value);
			}
		}

		[Register ("nameText")]
		public string NameText {
			get {
				return GetStringField ("nameText.Ljava/lang/String;");
			}
			set {
				SetStringField ("nameText.Ljava/lang/String;", value);
			}
		}

		[Register ("newFileText")]
		public string NewFileText {
			get {
				return GetStringField ("newFileText.Ljava/lang/String;");
			}
			set {
				SetStringField ("newFileText.Ljava/lang/String;", value);
			}
		}

		[Register ("newFileTextAndExtensionsCollection")]
		public global::System.Collections.IList NewFileTextAndExtensionsCollection {
			get {
				return GetListField ("newFileTextAndExtensionsCollection.Ljava/util/ArrayList;");
			}
			set {
				SetListField ("newFileTextAndExtensionsCollection.Ljava/util/ArrayList;", value);
			}
		}

		[Register ("newFolderText")]
		public string NewFolderText {
			get {
				return GetStringField ("newFolderText.Ljava/lang/String;");
			}
			set {
				SetStringField ("newFolderText.Ljava/lang/String;", value);
			}
		}

		/// <summary>
		/// Listener fields hold Java objects implementing com.fenlenor.MenuClickListener,
		/// marshalled by GetListenerField and SetListenerField.
		/// </summary>
		[Register ("onCustomFileMenu")]
		public IMenuClickListener OnCustomFileMenu {
			get {
				return GetListenerField ("onCustomFileMenu.Lcom/fenlenor/MenuClickListener;");
			}
			set {
				SetListenerField ("onCustomFileMenu.Lcom/fenlenor/MenuClickListener;", value);
			}
		}

		[Register ("onCustomFolderMenu")]
		public IMenuClickListener OnCustomFolderMenu {
			get {
				return GetListenerField ("onCustomFolderMenu.Lcom/fenlenor/MenuClickListener;");
			}
			set {
				SetListenerField ("onCustomFolderMenu.Lcom/fenlenor/MenuClickListener;", value);
			}
		}

		[Register ("openText")]
		public string OpenText {
			get {
				return GetStringField ("openText.Ljava/lang/String;");
			}
			set {
				SetStringField ("openText.Ljava/lang/String;", value);
			}
		}

		[Register ("overwriteFileText")]
		public string OverwriteFileText {
			get {
				return GetStringField ("overwriteFileText.Ljava/lang/String;");
			}
			set {
				SetStringField ("overwriteFileText.Ljava/lang/String;", value);
			}
		}

		[Register ("pasteText")]
		public string PasteText {
			get {
				return GetStringField ("pasteText.Ljava/lang/String;");
			}
			set {
				SetStringField ("pasteText.Ljava/lang/String;", value);
			}
		}

		[Register ("renameText")]
		public string RenameText {
			get {
				return GetStringField ("renameText.Ljava/lang/String;");
			}
			set {
				SetStringField ("renameText.Ljava/lang/String;", value);
			}
		}

		[Register ("root")]
		protected string Root {
			get {
				return GetStringField ("root.Ljava/lang/String;");
			}
			set {
				SetStringField ("root.Ljava/lang/String;", value);
			}
		}

		[Register ("rootNodes")]
		protected global::System.Collections.IList RootNodes {
			get {
				return GetListField ("rootNodes.Ljava/util/ArrayList;");
			}
			set {
				SetListField ("rootNodes.Ljava/util/ArrayList;", value);
			}
		}

		[Register ("saveText")]
		public string SaveText {
			get {
				return GetStringField ("saveText.Ljava/lang/String;");
			}
			set {
				SetStringField ("saveText.Ljava/lang/String;", value);
			}
		}

		[Register ("selectAllFilesInDirText")]
		public string SelectAllFilesInDirText {
			get {
				return GetStringField ("selectAllFilesInDirText.Ljava/lang/String;");
			}
			set {
				SetStringField ("selectAllFilesInDirText.Ljava/lang/String;", value);
			}
		}

		[Register ("selectedFiles")]
		protected global::System.Collections.IList SelectedFiles {
			get {
				return GetListField ("selectedFiles.Ljava/util/ArrayList;");
			}
			set {
				SetListField ("selectedFiles.Ljava/util/ArrayList;", value);
			}
		}

		[Register ("showFoldersOnly")]
		protected bool ShowFoldersOnly {
			get {
				return _members.InstanceFields.GetBooleanValue ("showFoldersOnly.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("showFoldersOnly.Z", this, value);
			}
		}

		[Register ("showHidden")]
		protected bool ShowHidden {
			get {
				return _members.InstanceFields.GetBooleanValue ("showHidden.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("showHidden.Z", this, value);
			}
		}

		[Register ("undeletablePaths")]
		public global::System.Collections.IList UndeletablePaths {
			get {
				return GetListField ("undeletablePaths.Ljava/util/List;");
			}
			set {
				SetListField ("undeletablePaths.Ljava/util/List;", value);
			}
		}

		[Register ("whiteListedExtensions")]
		public global::System.Collections.IList WhiteListedExtensions {
			get {
				return GetListField ("whiteListedExtensions.Ljava/util/List;");
			}
			set {
				SetListField ("whiteListedExtensions.Ljava/util/List;", value);
			}
		}

		/// <summary>
		/// whitelistedPaths and whiteListedPaths differ only in letter case, so they are two
		/// separate Java fields, each reached through its own key.
		/// </summary>
		[Register ("whitelistedPaths")]
		public global::System.Collections.IList WhitelistedPaths {
			get {
				return GetListField ("whitelistedPaths.Ljava/util/List;");
			}
			set {
				SetListField ("whitelistedPaths.Ljava/util/List;", value);
			}
		}

		[Register ("whiteListedPaths")]
		public global::System.Collections.IList WhiteListedPaths {
			get {
				return GetListField ("whiteListedPaths.Ljava/util/List;");
			}
			set {
				SetListField ("whiteListedPaths.Ljava/util/List;", value);
			}
		}

		[Register ("yesText")]
		public string YesText {
			get {
				return GetStringField ("yesText.Ljava/lang/String;");
			}
			set {
				SetStringField ("yesText.Ljava/lang/String;", value);
			}
		}

		string GetStringField (string fieldId)
		{
			// TransferLocalRef makes GetString take ownership of the local reference returned by
			// the field read and release it once the value is converted to a managed string.
			return JNIEnv.GetString (_members.InstanceFields.GetObjectValue (fieldId, this).Handle, JniHandleOwnership.TransferLocalRef);
		}

		void SetStringField (string fieldId, string value)
		{
			// NewString creates a local reference that this method owns. The finally block deletes
			// it whether or not SetValue throws, so repeated sets do not fill the JNI local
			// reference table.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// The Invalid reference type marks this wrapper as not owning the handle, so the
				// explicit DeleteLocalRef below is the only release.
				_members.InstanceFields.SetValue (fieldId, this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		global::System.Collections.IList GetListField (string fieldId)
		{
			// The local reference from the field read passes to the JavaList wrapper, which takes
			// it over under TransferLocalRef.
			return JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue (fieldId, this).Handle, JniHandleOwnership.TransferLocalRef);
		}

		void SetListField (string fieldId, global::System.Collections.IList value)
		{
			// ToLocalJniHandle yields a local reference that this method must release, which the
			// finally block does after the field is set.
			IntPtr native_value = JavaList.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (fieldId, this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		IMenuClickListener GetListenerField (string fieldId)
		{
			// GetObject returns a managed peer for the Java listener object held in the field and
			// takes over the local reference from the read.
			return global::Java.Lang.Object.GetObject<IMenuClickListener> (_members.InstanceFields.GetObjectValue (fieldId, this).Handle, JniHandleOwnership.TransferLocalRef);
		}

		void SetListenerField (string fieldId, IMenuClickListener value)
		{
			// Follows the same create, assign, then delete-local-ref order as the string and list
			// setters.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (fieldId, this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Gives the JNI class handle of this type for internal callers. It reads the same peer
		/// type as ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// The Java.Lang.Object base uses ThresholdClass and ThresholdType to choose dispatch: when
		/// the runtime type is exactly this class, calls can go straight to the Java method; a
		/// managed subclass gets virtual dispatch so its overrides are honoured.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used when a managed peer is wrapped around a Java object that already exists. The
		/// transfer argument says whether this instance takes over the given reference.
		/// </summary>
		protected FileBrowserView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe FileBrowserView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";

			// A non-zero Handle here means the Java object already exists and is activating this
			// managed peer, so creating a second Java instance must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a null reference (IntPtr.Zero) rather than
				// failing here.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				// Passing GetType() instead of a fixed class lets a managed subclass create its
				// own Java class. SetHandle has to run before FinishCreateInstance, so callbacks
				// made during the Java constructor can already find this peer.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only the raw handle went into the argument block, so KeepAlive stops the
				// collector from finalizing the context before the native call returns.
				global::System.GC.KeepAlive (context);
			}
		}

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe FileBrowserView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument block holds context then attrs, in the order of the JNI signature.
				// Either may be null and is then sent as IntPtr.Zero.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : attrs.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe FileBrowserView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				// The third slot carries defStyleAttr as a plain int, so only context and attrs
				// need KeepAlive below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : attrs.Handle);
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		[Register (".ctor", "(Landroid/content/Context;ZZZZILjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe FileBrowserView (global::Android.Content.Context context, bool showFoldersOnly, bool showHidden, bool enableClipboard, bool enableMenu, int fileBrowserMode, string root, string goToDir) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;ZZZZILjava/lang/String;Ljava/lang/String;)V";

			if (Handle != IntPtr.Zero)
				return;

			// Both strings become local references before the try block, and the finally deletes
			// both once the constructor has run.
			IntPtr native_root = JNIEnv.NewString (root);
			IntPtr native_goToDir = JNIEnv.NewString (goToDir);
			try {
				// Slots 1–5 follow the ZZZZI part of the signature: showFoldersOnly, showHidden,
				// enableClipboard, enableMenu, fileBrowserMode. Swapping any two booleans would
				// still marshal without error but set the wrong option.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue (showFoldersOnly);
				__args [2] = new JniArgumentValue (showHidden);
				__args [3] = new JniArgumentValue (enableClipboard);
				__args [4] = new JniArgumentValue (enableMenu);
				__args [5] = new JniArgumentValue (fileBrowserMode);
				__args [6] = new JniArgumentValue (native_root);
				__args [7] = new JniArgumentValue (native_goToDir);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_root);
				JNIEnv.DeleteLocalRef (native_goToDir);
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// The Register attribute on AdapterWrapper names this method as the connector. The
		/// delegate is built once and kept in a static field, so each later Java call into an
		/// override reuses it.
		/// </summary>
		static Delegate GetGetAdapterWrapperHandler ()
		{
			if (cb_getAdapterWrapper_GetAdapterWrapper_Lcom_fenlenor_FileTreeAdapterWrapper_ == null)
				cb_getAdapterWrapper_GetAdapterWrapper_Lcom_fenlenor_FileTreeAdapterWrapper_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAdapterWrapper));
			return cb_getAdapterWrapper_GetAdapterWrapper_Lcom_fenlenor_FileTreeAdapterWrapper_;
		}

		static IntPtr n_GetAdapterWrapper (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the Java caller. The lookup
			// only finds or creates the managed peer for it.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new local reference, and a null result is
			// returned as a null handle.
			return JNIEnv.ToLocalJniHandle (__this.AdapterWrapper);
		}

		public virtual unsafe FileTreeAdapterWrapper AdapterWrapper {
			[Register ("getAdapterWrapper", "()Lcom/fenlenor/FileTreeAdapterWrapper;", "GetGetAdapterWrapperHandler")]
			get {
				// InvokeVirtualObjectMethod calls the Java getter, with the dispatch mode chosen
				// by the threshold members above. The returned local reference is handed to the
				// new managed wrapper.
				return global::Java.Lang.Object.GetObject<FileTreeAdapterWrapper> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAdapterWrapper.()Lcom/fenlenor/FileTreeAdapterWrapper;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy, cached connector pattern as the adapter wrapper handler, applied to
		/// getCurrentFolder.
		/// </summary>
		static Delegate GetGetCurrentFolderHandler ()
		{
			if (cb_getCurrentFolder_GetCurrentFolder_Ljava_lang_String_ == null)
				cb_getCurrentFolder_GetCurrentFolder_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCurrentFolder));
			return cb_getCurrentFolder_GetCurrentFolder_Ljava_lang_String_;
		}

		static IntPtr n_GetCurrentFolder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString turns the managed property value into a Java string local reference, which
			// becomes the callback's return value to Java.
			return JNIEnv.NewString (__this.CurrentFolder);
		}

		public virtual unsafe string CurrentFolder {
			[Register ("getCurrentFolder", "()Ljava/lang/String;", "GetGetCurrentFolderHandler")]
			get {
				// The Java string returned by getCurrentFolder is converted to a managed string,
				// and its local reference is freed under TransferLocalRef.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCurrentFolder.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetInternalClipboardHandler ()
		{
			// Creates the delegate for Java calls to getInternalClipboard on first request and
			// caches it, so all later requests share one instance.
			if (cb_getInternalClipboard_GetInternalClipboard_Ljava_lang_String_ == null)
				cb_getInternalClipboard_GetInternalClipboard_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetInternalClipboard));
			return cb_getInternalClipboard_GetInternalClipboard_Ljava_lang_String_;
		}

		static IntPtr n_GetInternalClipboard (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer of the Java object, then returns its InternalClipboard
			// value to Java as a new string local reference.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.InternalClipboard);
		}
	}
}
