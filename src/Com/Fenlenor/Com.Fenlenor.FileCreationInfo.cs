/*
 * Wraps the Java class com/fenlenor/FileCreationInfo as a managed peer with five properties:
 * AdditionalCustomFields, Callback, Extension, Selected and Text. A managed get or set calls the
 * matching Java getter or setter through _members, using an id made of the method name and its JNI
 * signature. When a managed subclass overrides one of these properties, the Register attribute on
 * each accessor names a handler getter, and Java then calls back through the matching n_ method.
 * Those callbacks find the existing managed peer and run the managed accessor. Property calls need
 * a bound Java handle, which one of the two constructors provides.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Fenlenor {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenlenor']/class[@name='FileCreationInfo']"
	[global::Android.Runtime.Register ("com/fenlenor/FileCreationInfo", DoNotGenerateAcw=true)]
	public partial class FileCreationInfo : global::Java.Lang.Object {

		/// <summary>
		/// Handle of the JNI class reference for com/fenlenor/FileCreationInfo, looked up through
		/// _members. The new modifier hides the inherited class_ref so code in this type resolves
		/// against this Java class.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every call in this type goes through _members, so returning it here ties instance calls
		/// to com/fenlenor/FileCreationInfo rather than to the Java.Lang.Object base.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1508:Avoid dead conditional code", Justification = "Deliberate design: users can override this property's value.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base Java.Lang.Object this binding's Java
		/// class handle and managed type, both taken from _members, so they always agree with
		/// class_ref and JniPeerMembers.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1508:Avoid dead conditional code", Justification = "Deliberate design: users can override this property's value.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1508:Avoid dead conditional code", Justification = "Deliberate design: users can override this property's value.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Pairs the JNI name com/fenlenor/FileCreationInfo with the managed type. Every property
		/// below passes it an id string such as "getSelected.()Z", from which it resolves the Java
		/// method. As a static readonly field it is built once per type, before any member uses it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenlenor/FileCreationInfo", typeof (FileCreationInfo));

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this peer takes over
		/// javaReference or leaves it with the caller. The runtime uses this shape when it must
		/// make a managed peer for a handle that comes from Java.
		/// </summary>
		protected FileCreationInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenlenor']/class[@name='FileCreationInfo']/constructor[@name='FileCreationInfo' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1506:Avoid excessive class coupling", Justification = "Generated code.")]
		public unsafe FileCreationInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this peer, as when Java
			// itself created the object and the runtime is building its managed side, so a second
			// Java instance must not be made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniObjectReference o;
			// StartCreateInstance is given the runtime type, so a managed subclass is created as
			// its own Java type rather than as the bound class; "()V" selects the Java no-argument
			// constructor.
			o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// SetHandle must run before FinishCreateInstance: TransferLocalRef hands the new local
			// reference to this peer, which keeps its own reference and releases the local one.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the Java side of construction now that the peer owns its handle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Caches the Java-to-managed delegate for getAdditionalCustomFields; it stays null until
		/// the runtime calls GetGetAdditionalCustomFieldsHandler, named in the getter's Register
		/// attribute.
		/// </summary>
		static Delegate? cb_getAdditionalCustomFields_GetAdditionalCustomFields_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetGetAdditionalCustomFieldsHandler ()
		{
			// Builds the delegate only on the first request, so later calls return the same
			// instance, and the static field keeps it reachable while Java may still call through
			// it. JNINativeWrapper.CreateDelegate wraps n_GetAdditionalCustomFields so that a
			// managed exception is passed on to Java rather than crossing the boundary unhandled.
			if (cb_getAdditionalCustomFields_GetAdditionalCustomFields_Landroid_view_View_ == null)
				cb_getAdditionalCustomFields_GetAdditionalCustomFields_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdditionalCustomFields);
			return cb_getAdditionalCustomFields_GetAdditionalCustomFields_Landroid_view_View_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1508:Avoid dead conditional code", Justification = "Reviewed")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:Avoid excessive class coupling", Justification = "Generated code.")]
		static nint n_GetAdditionalCustomFields (nint jnienv, nint native__this)
		{
			// Runs when Java calls getAdditionalCustomFields on an object whose managed type
			// overrides AdditionalCustomFields. The this-handle belongs to the Java caller, hence
			// DoNotTransfer, and the lookup finds the existing managed peer.
			global::Com.Fenlenor.FileCreationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileCreationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the view's Java object, which Java owns after the
			// call; a null view gives a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.AdditionalCustomFields);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same caching scheme as the getter handler, for setAdditionalCustomFields with one View
		/// argument.
		/// </summary>
		static Delegate? cb_setAdditionalCustomFields_SetAdditionalCustomFields_Landroid_view_View__V;
#pragma warning disable 0169
		static Delegate GetSetAdditionalCustomFields_Landroid_view_View_Handler ()
		{
			if (cb_setAdditionalCustomFields_SetAdditionalCustomFields_Landroid_view_View__V == null)
				cb_setAdditionalCustomFields_SetAdditionalCustomFields_Landroid_view_View__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAdditionalCustomFields_Landroid_view_View_);
			return cb_setAdditionalCustomFields_SetAdditionalCustomFields_Landroid_view_View__V;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1508:Avoid dead conditional code", Justification = "Reviewed")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:Avoid excessive class coupling", Justification = "Generated code.")]
		static void n_SetAdditionalCustomFields_Landroid_view_View_ (nint jnienv, nint native__this, nint native_additionalCustomFields)
		{
			global::Com.Fenlenor.FileCreationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileCreationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument reference still belongs to the Java caller, hence DoNotTransfer; a Java
			// null yields a null View, which goes to the managed setter unchanged.
			global::Android.Views.View? additionalCustomFields = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_additionalCustomFields, JniHandleOwnership.DoNotTransfer);
			__this.AdditionalCustomFields = additionalCustomFields;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileCreationInfo']/method[@name='getAdditionalCustomFields' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:Avoid excessive class coupling", Justification = "Generated code.")]
		public virtual unsafe global::Android.Views.View AdditionalCustomFields {
			// Ties this getter to Java getAdditionalCustomFields and names
			// GetGetAdditionalCustomFieldsHandler, which the runtime calls to get the delegate for
			// a managed override.
			[global::Android.Runtime.Register ("getAdditionalCustomFields", "()Landroid/view/View;", "GetGetAdditionalCustomFieldsHandler")]
			get {
				// The id is the Java method name, a dot, and its JNI signature: no arguments,
				// returning android.view.View.
				const string __id = "getAdditionalCustomFields.()Landroid/view/View;";
				// Invokes getAdditionalCustomFields virtually, so a Java-side override also runs;
				// the arguments are null because the method takes none.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetObject take the returned local reference and release it
				// after it finds or creates the View wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:Avoid excessive class coupling", Justification = "Generated code.")]
			[global::Android.Runtime.Register ("setAdditionalCustomFields", "(Landroid/view/View;)V", "GetSetAdditionalCustomFields_Landroid_view_View_Handler")]
			set {
				const string __id = "setAdditionalCustomFields.(Landroid/view/View;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null View becomes a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the View wrapper alive until the Java call returns, so its handle
					// cannot be released while Java is still using the argument.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getCallback_GetCallback_Lcom_fenlenor_StringCallbackRunnable_;
#pragma warning disable 0169
		static Delegate GetGetCallbackHandler ()
		{
			if (cb_getCallback_GetCallback_Lcom_fenlenor_StringCallbackRunnable_ == null)
				cb_getCallback_GetCallback_Lcom_fenlenor_StringCallbackRunnable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCallback);
			return cb_getCallback_GetCallback_Lcom_fenlenor_StringCallbackRunnable_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1508:Avoid dead conditional code", Justification = "Reviewed")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:Avoid excessive class coupling", Justification = "Generated code.")]
		static nint n_GetCallback (nint jnienv, nint native__this)
		{
			global::Com.Fenlenor.FileCreationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileCreationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Callback);
		}
#pragma warning restore 0169

		static Delegate? cb_setCallback_SetCallback_Lcom_fenlenor_StringCallbackRunnable__V;
#pragma warning disable 0169
		static Delegate GetSetCallback_Lcom_fenlenor_StringCallbackRunnable_Handler ()
		{
			if (cb_setCallback_SetCallback_Lcom_fenlenor_StringCallbackRunnable__V == null)
				cb_setCallback_SetCallback_Lcom_fenlenor_StringCallbackRunnable__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCallback_Lcom_fenlenor_StringCallbackRunnable_);
			return cb_setCallback_SetCallback_Lcom_fenlenor_StringCallbackRunnable__V;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1508:Avoid dead conditional code", Justification = "Reviewed")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:Avoid excessive class coupling", Justification = "Generated code.")]
		static void n_SetCallback_Lcom_fenlenor_StringCallbackRunnable_ (nint jnienv, nint native__this, nint native__callback)
		{
			global::Com.Fenlenor.FileCreationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileCreationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Looks the argument up as the interface type, so a Java implementation of
			// com/fenlenor/StringCallbackRunnable gets a managed wrapper.
			global::Com.Fenlenor.IStringCallbackRunnable? @callback = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.IStringCallbackRunnable> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Callback = @callback;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileCreationInfo']/method[@name='getCallback' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:Avoid excessive class coupling", Justification = "Generated code.")]
		public virtual unsafe global::Com.Fenlenor.IStringCallbackRunnable? Callback {
			[global::Android.Runtime.Register ("getCallback", "()Lcom/fenlenor/StringCallbackRunnable;", "GetGetCallbackHandler")]
			get {
				const string __id = "getCallback.()Lcom/fenlenor/StringCallbackRunnable;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result is declared nullable, so a Java null from getCallback reaches callers
				// as null.
				return global::Java.Lang.Object.GetObject<global::Com.Fenlenor.IStringCallbackRunnable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:Avoid excessive class coupling", Justification = "Generated code.")]
			[global::Android.Runtime.Register ("setCallback", "(Lcom/fenlenor/StringCallbackRunnable;)V", "GetSetCallback_Lcom_fenlenor_StringCallbackRunnable_Handler")]
			set {
				const string __id = "setCallback.(Lcom/fenlenor/StringCallbackRunnable;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The interface value is cast to Java.Lang.Object to read its handle, so a
					// non-null callback must be a Java.Lang.Object or the cast throws
					// InvalidCastException.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Same keep-alive as in AdditionalCustomFields, here for the callback wrapper.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getExtension_GetExtension_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetExtensionHandler ()
		{
			if (cb_getExtension_GetExtension_Ljava_lang_String_ == null)
				cb_getExtension_GetExtension_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExtension);
			return cb_getExtension_GetExtension_Ljava_lang_String_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1508:Avoid dead conditional code", Justification = "Reviewed")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:Avoid excessive class coupling", Justification = "Generated code.")]
		static nint n_GetExtension (nint jnienv, nint native__this)
		{
			global::Com.Fenlenor.FileCreationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileCreationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString builds a fresh Java string from the managed one and returns a local
			// reference that Java owns.
			return JNIEnv.NewString (__this.Extension);
		}
#pragma warning restore 0169

		static Delegate? cb_setExtension_SetExtension_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetExtension_Ljava_lang_String_Handler ()
		{
			if (cb_setExtension_SetExtension_Ljava_lang_String__V == null)
				cb_setExtension_SetExtension_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetExtension_Ljava_lang_String_);
			return cb_setExtension_SetExtension_Ljava_lang_String__V;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1508:Avoid dead conditional code", Justification = "Reviewed")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:Avoid excessive class coupling", Justification = "Generated code.")]
		static void n_SetExtension_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_extension)
		{
			global::Com.Fenlenor.FileCreationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileCreationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string without taking over the caller's
			// reference.
			string? extension = JNIEnv.GetString (native_extension, JniHandleOwnership.DoNotTransfer);
			__this.Extension = extension!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileCreationInfo']/method[@name='getExtension' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:Avoid excessive class coupling", Justification = "Generated code.")]
		public virtual unsafe string? Extension {
			[global::Android.Runtime.Register ("getExtension", "()Ljava/lang/String;", "GetGetExtensionHandler")]
			get {
				const string __id = "getExtension.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the characters and then, because of TransferLocalRef, releases
				// the returned local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:Avoid excessive class coupling", Justification = "Generated code.")]
			[global::Android.Runtime.Register ("setExtension", "(Ljava/lang/String;)V", "GetSetExtension_Ljava_lang_String_Handler")]
			set {
				const string __id = "setExtension.(Ljava/lang/String;)V";
				// Copies the managed string into a new Java string whose local reference this
				// setter owns.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleted in finally, so the local reference is freed even when the Java call
					// throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getSelected_GetSelected_Z;
#pragma warning disable 0169
		static Delegate GetGetSelectedHandler ()
		{
			if (cb_getSelected_GetSelected_Z == null)
				cb_getSelected_GetSelected_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetSelected);
			return cb_getSelected_GetSelected_Z;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1508:Avoid dead conditional code", Justification = "Reviewed")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:Avoid excessive class coupling", Justification = "Generated code.")]
		static bool n_GetSelected (nint jnienv, nint native__this)
		{
			global::Com.Fenlenor.FileCreationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileCreationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A boolean crosses JNI as a plain value, so neither this callback nor the Selected
			// accessors have references to handle.
			return __this.Selected;
		}
#pragma warning restore 0169

		static Delegate? cb_setSelected_SetSelected_Z_V;
#pragma warning disable 0169
		static Delegate GetSetSelected_ZHandler ()
		{
			if (cb_setSelected_SetSelected_Z_V == null)
				cb_setSelected_SetSelected_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSelected_Z);
			return cb_setSelected_SetSelected_Z_V;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1508:Avoid dead conditional code", Justification = "Reviewed")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:Avoid excessive class coupling", Justification = "Generated code.")]
		static void n_SetSelected_Z (nint jnienv, nint native__this, bool selected)
		{
			global::Com.Fenlenor.FileCreationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileCreationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Selected = selected;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileCreationInfo']/method[@name='getSelected' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:Avoid excessive class coupling", Justification = "Generated code.")]
		public virtual unsafe bool Selected {
			[global::Android.Runtime.Register ("getSelected", "()Z", "GetGetSelectedHandler")]
			get {
				const string __id = "getSelected.()Z";
				// InvokeVirtualBooleanMethod returns the jboolean directly as a bool, so there is
				// no handle to release.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:Avoid excessive class coupling", Justification = "Generated code.")]
			[global::Android.Runtime.Register ("setSelected", "(Z)V", "GetSetSelected_ZHandler")]
			set {
				const string __id = "setSelected.(Z)V";
				// This setter has no try/finally, because a bool argument creates no reference to
				// free or keep alive.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getText_GetText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetTextHandler ()
		{
			if (cb_getText_GetText_Ljava_lang_String_ == null)
				cb_getText_GetText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetText);
			return cb_getText_GetText_Ljava_lang_String_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1508:Avoid dead conditional code", Justification = "Reviewed")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:Avoid excessive class coupling", Justification = "Generated code.")]
		static nint n_GetText (nint jnienv, nint native__this)
		{
			global::Com.Fenlenor.FileCreationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileCreationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// As with Extension, a new Java string is returned for Java to own.
			return JNIEnv.NewString (__this.Text);
		}
#pragma warning restore 0169

		static Delegate? cb_setText_SetText_Ljava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetSetText_Ljava_lang_String_Handler ()
		{
			if (cb_setText_SetText_Ljava_lang_String__V == null)
				cb_setText_SetText_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetText_Ljava_lang_String_);
			return cb_setText_SetText_Ljava_lang_String__V;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1508:Avoid dead conditional code", Justification = "Reviewed")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:Avoid excessive class coupling", Justification = "Generated code.")]
		static void n_SetText_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_text)
		{
			global::Com.Fenlenor.FileCreationInfo __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileCreationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			__this.Text = text!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileCreationInfo']/method[@name='getText' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:Avoid excessive class coupling", Justification = "Generated code.")]
		public virtual unsafe string? Text {
			[global::Android.Runtime.Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
			get {
				const string __id = "getText.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Text follows Extension: the getter copies the returned string and releases its
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:Avoid excessive class coupling", Justification = "Generated code.")]
			[global::Android.Runtime.Register ("setText", "(Ljava/lang/String;)V", "GetSetText_Ljava_lang_String_Handler")]
			set {
				const string __id = "setText.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released in finally so that a failing setText call does not leak the local
					// reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
