/*
 * Forwards a Java file-browser view's clipboard state, selection, refresh, listener registration
 * and tree-node operations from .NET to the Java object behind this class through JNI. Each .NET
 * getter or method packs its arguments into a JNI argument array, calls the Java method by its
 * name-and-signature string through `_members.InstanceMethods`, converts any result back to a .NET
 * value and releases the temporary local references it created. For members Java can dispatch back
 * into .NET, a static handler method builds a delegate around an n_ callback on first request and
 * caches it in a static field. The Register attribute names that handler, and the callback finds
 * the managed peer and calls the virtual .NET member, so a .NET subclass override runs.
 */
using _Microsoft.Android.Resource.Designer;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.RecyclerView.Widget;
using Java.Interop;
using Microsoft.VisualBasic;
using System.Collections;
using Velsanor.Com.Recyclertreeview_lib;
using System;
using System.Collections.Generic;
using System.IO;
using Path = System.IO.Path;

namespace Com.Fenlenor {
	public partial class FileBrowserView : LinearLayout {
		/// <summary>
		/// Read-only and not cached on the .NET side: every read makes a fresh JNI call, so the
		/// value reflects the Java object's state at that moment.
		/// </summary>
		public virtual unsafe string InternalClipboard {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='getInternalClipboard' and count(parameter)=0]"
			[Register ("getInternalClipboard", "()Ljava/lang/String;", "GetGetInternalClipboardHandler")]
			get {
				// The signature "()Ljava/lang/String;" means no parameters and a String result, so
				// the argument pointer is null; TransferLocalRef lets GetString release the
				// returned local reference once the text is in a .NET string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getInternalClipboard.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate the runtime binds to Java's getInternalClipboardNode when a .NET
		/// subclass overrides InternalClipboardNode; the Register attribute on that property names
		/// this method.
		/// </summary>
		static Delegate GetGetInternalClipboardNodeHandler ()
		{
			// The delegate is created only when the cached field is still null, so later requests
			// reuse the same wrapper instead of allocating a new one.
			if (cb_getInternalClipboardNode_GetInternalClipboardNode_Ltellh_com_recyclertreeview_lib_TreeNode_ == null)
				cb_getInternalClipboardNode_GetInternalClipboardNode_Ltellh_com_recyclertreeview_lib_TreeNode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInternalClipboardNode);
			return cb_getInternalClipboardNode_GetInternalClipboardNode_Ltellh_com_recyclertreeview_lib_TreeNode_;
		}

		/// <summary>
		/// Entry point Java calls: jnienv is the JNI environment pointer and native__this is the
		/// handle of the Java view on which getInternalClipboardNode was invoked.
		/// </summary>
		static IntPtr n_GetInternalClipboardNode (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the handle still belongs to the Java caller; the managed peer
			// only looks it up and must not release it.
			var __this = Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading the virtual property runs any .NET override; ToLocalJniHandle then hands
			// Java a new local reference to the returned node, which the Java side now owns.
			return JNIEnv.ToLocalJniHandle (__this.InternalClipboardNode);
		}
#pragma warning restore 0169

		/// <summary>
		/// GetObject with TransferLocalRef takes over the local reference from the Java call and
		/// returns the managed TreeNode wrapper for that Java object.
		/// </summary>
		public virtual unsafe global::Velsanor.Com.Recyclertreeview_lib.TreeNode InternalClipboardNode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='getInternalClipboardNode' and count(parameter)=0]"
			[Register ("getInternalClipboardNode", "()Ltellh/com/recyclertreeview_lib/TreeNode;", "GetGetInternalClipboardNodeHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Velsanor.Com.Recyclertreeview_lib.TreeNode> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getInternalClipboardNode.()Ltellh/com/recyclertreeview_lib/TreeNode;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached connector for isClipboardCutMode, built once and reused, so Java can reach a .NET
		/// override of IsClipboardCutMode.
		/// </summary>
		static Delegate GetIsClipboardCutModeHandler ()
		{
			if (cb_isClipboardCutMode_IsClipboardCutMode_Z == null)
				cb_isClipboardCutMode_IsClipboardCutMode_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClipboardCutMode);
			return cb_isClipboardCutMode_IsClipboardCutMode_Z;
		}

		/// <summary>
		/// Returns a plain bool, which JNI passes as a jboolean, so no reference has to be created
		/// or freed on the way back to Java.
		/// </summary>
		static bool n_IsClipboardCutMode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual property so an override, not the base Java logic, decides
			// the answer.
			return __this.IsClipboardCutMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// In a JNI signature Z stands for boolean, so "()Z" is a no-argument method returning
		/// boolean.
		/// </summary>
		public virtual unsafe bool IsClipboardCutMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='isClipboardCutMode' and count(parameter)=0]"
			[Register ("isClipboardCutMode", "()Z", "GetIsClipboardCutModeHandler")]
			get {
				// InvokeVirtualBooleanMethod yields the primitive directly; unlike the string and
				// object getters there is no local reference to release.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isClipboardCutMode.()Z", this, null);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy cache pattern as the other handlers, here for isClipboardVisible.
		/// </summary>
		static Delegate GetIsClipboardVisibleHandler ()
		{
			if (cb_isClipboardVisible_IsClipboardVisible_Z == null)
				cb_isClipboardVisible_IsClipboardVisible_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClipboardVisible);
			return cb_isClipboardVisible_IsClipboardVisible_Z;
		}

		static bool n_IsClipboardVisible (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer again leaves ownership of the Java view handle with the caller.
			var __this = Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsClipboardVisible;
		}
#pragma warning restore 0169

		/// <summary>
		/// Queried on each read; callers that need the value repeatedly pay one JNI round trip per
		/// read.
		/// </summary>
		public virtual unsafe bool IsClipboardVisible {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='isClipboardVisible' and count(parameter)=0]"
			[Register ("isClipboardVisible", "()Z", "GetIsClipboardVisibleHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isClipboardVisible.()Z", this, null);
			}
		}

		/// <summary>
		/// The selected path as a .NET string; the getter copies the Java String's text and frees
		/// the local reference the call returned.
		/// </summary>
		public virtual unsafe string LastSelectedPath {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='getLastSelectedPath' and count(parameter)=0]"
			[Register ("getLastSelectedPath", "()Ljava/lang/String;", "GetGetLastSelectedPathHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLastSelectedPath.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getLastSelectedPath, named by the Register attribute on LastSelectedPath,
		/// built on first use and then served from its static field.
		/// </summary>
		static Delegate GetGetLastSelectedPathHandler ()
		{
			if (cb_getLastSelectedPath_GetLastSelectedPath_Ljava_lang_String_ == null)
				cb_getLastSelectedPath_GetLastSelectedPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastSelectedPath);
			return cb_getLastSelectedPath_GetLastSelectedPath_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns an IntPtr because a String result travels back to Java as an object reference.
		/// </summary>
		static IntPtr n_GetLastSelectedPath (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString turns the .NET string from the virtual property into a new Java String
			// reference that Java receives as the method's result.
			return JNIEnv.NewString (__this.LastSelectedPath);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the managed wrapper of the Java RecyclerView the view exposes, so .NET code can
		/// work with the list widget directly.
		/// </summary>
		public virtual unsafe global::AndroidX.RecyclerView.Widget.RecyclerView RecyclerView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='getRecyclerView' and count(parameter)=0]"
			[Register ("getRecyclerView", "()Landroidx/recyclerview/widget/RecyclerView;", "GetGetRecyclerViewHandler")]
			get {
				// The signature "()Landroidx/recyclerview/widget/RecyclerView;" means no arguments
				// and an object result; TransferLocalRef passes ownership of that result's local
				// reference to GetObject.
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRecyclerView.()Landroidx/recyclerview/widget/RecyclerView;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lets Java's getRecyclerView reach a .NET override of the RecyclerView property; the
		/// delegate is built once and cached.
		/// </summary>
		static Delegate GetGetRecyclerViewHandler ()
		{
			if (cb_getRecyclerView_GetRecyclerView_Landroidx_recyclerview_widget_RecyclerView_ == null)
				cb_getRecyclerView_GetRecyclerView_Landroidx_recyclerview_widget_RecyclerView_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecyclerView);
			return cb_getRecyclerView_GetRecyclerView_Landroidx_recyclerview_widget_RecyclerView_;
		}

		static IntPtr n_GetRecyclerView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle produces a fresh local reference for the Java caller from whatever
			// RecyclerView the property returns.
			return JNIEnv.ToLocalJniHandle (__this.RecyclerView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read calls Java's getSelectedFile and copies the returned String into a .NET
		/// string.
		/// </summary>
		public virtual unsafe string SelectedFile {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='getSelectedFile' and count(parameter)=0]"
			[Register ("getSelectedFile", "()Ljava/lang/String;", "GetGetSelectedFileHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSelectedFile.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached connector for getSelectedFile, named by the Register attribute above.
		/// </summary>
		static Delegate GetGetSelectedFileHandler ()
		{
			if (cb_getSelectedFile_GetSelectedFile_Ljava_lang_String_ == null)
				cb_getSelectedFile_GetSelectedFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectedFile);
			return cb_getSelectedFile_GetSelectedFile_Ljava_lang_String_;
		}

		static IntPtr n_GetSelectedFile (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The property's value, possibly from an override, is turned into a new Java String
			// for the caller.
			return JNIEnv.NewString (__this.SelectedFile);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The Action delegate type matches a void Java method taking only the environment and
		/// object handles.
		/// </summary>
		static Delegate GetRefreshHandler ()
		{
			if (cb_Refresh_Refresh_V == null)
				cb_Refresh_Refresh_V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Refresh);
			return cb_Refresh_Refresh_V;
		}

		/// <summary>
		/// Called from Java when refresh is invoked on the view, so a .NET subclass's Refresh
		/// replaces the base Java behavior.
		/// </summary>
		static void n_Refresh (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Refresh ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='Refresh' and count(parameter)=0]"
		[Register ("Refresh", "()V", "GetRefreshHandler")]
		public virtual unsafe void Refresh ()
		{
			// "()V" means no parameters and no result, so the argument pointer is null and nothing
			// comes back.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("Refresh.()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for addAdditionalFileMenuClickListener; the extra IntPtr in the delegate type
		/// carries the listener handle.
		/// </summary>
		static Delegate GetAddAdditionalFileMenuClickListener_Lcom_fenlenor_FileBrowserView_OnAdditionalMenuItemClickListener_Handler ()
		{
			if (cb_addAdditionalFileMenuClickListener_AddAdditionalFileMenuClickListener_Lcom_fenlenor_FileBrowserView_OnAdditionalMenuItemClickListener__V == null)
				cb_addAdditionalFileMenuClickListener_AddAdditionalFileMenuClickListener_Lcom_fenlenor_FileBrowserView_OnAdditionalMenuItemClickListener__V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddAdditionalFileMenuClickListener_Lcom_fenlenor_FileBrowserView_OnAdditionalMenuItemClickListener_);
			return cb_addAdditionalFileMenuClickListener_AddAdditionalFileMenuClickListener_Lcom_fenlenor_FileBrowserView_OnAdditionalMenuItemClickListener__V;
		}

		/// <summary>
		/// native_listener is the Java listener object passed to the Java method, received as a raw
		/// handle.
		/// </summary>
		static void n_AddAdditionalFileMenuClickListener_Lcom_fenlenor_FileBrowserView_OnAdditionalMenuItemClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener handle is wrapped as IOnAdditionalMenuItemClickListener without taking
			// ownership, then passed to the virtual .NET method.
			var listener = Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView.IOnAdditionalMenuItemClickListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.AddAdditionalFileMenuClickListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='addAdditionalFileMenuClickListener' and count(parameter)=1 and parameter[1][@type='com.fenlenor.FileBrowserView.OnAdditionalMenuItemClickListener']]"
		[Register ("addAdditionalFileMenuClickListener", "(Lcom/fenlenor/FileBrowserView$OnAdditionalMenuItemClickListener;)V", "GetAddAdditionalFileMenuClickListener_Lcom_fenlenor_FileBrowserView_OnAdditionalMenuItemClickListener_Handler")]
		public virtual unsafe void AddAdditionalFileMenuClickListener (global::Com.Fenlenor.FileBrowserView.IOnAdditionalMenuItemClickListener? listener)
		{
			// The try/finally exists so GC.KeepAlive runs even if the Java call throws.
			try {
				// One JniArgumentValue slot on the stack for the single listener argument; it
				// lives only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as IntPtr.Zero, which Java receives as null; otherwise
				// the wrapper's handle is passed.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addAdditionalFileMenuClickListener.(Lcom/fenlenor/FileBrowserView$OnAdditionalMenuItemClickListener;)V", this, __args);
			} finally {
				// Keeps the managed listener wrapper reachable until the Java call has returned,
				// so its handle cannot be collected while Java is still using it.
				GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same pattern as the file-menu connector, for addAdditionalFolderMenuClickListener.
		/// </summary>
		static Delegate GetAddAdditionalFolderMenuClickListener_Lcom_fenlenor_FileBrowserView_OnAdditionalMenuItemClickListener_Handler ()
		{
			if (cb_addAdditionalFolderMenuClickListener_AddAdditionalFolderMenuClickListener_Lcom_fenlenor_FileBrowserView_OnAdditionalMenuItemClickListener__V == null)
				cb_addAdditionalFolderMenuClickListener_AddAdditionalFolderMenuClickListener_Lcom_fenlenor_FileBrowserView_OnAdditionalMenuItemClickListener__V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddAdditionalFolderMenuClickListener_Lcom_fenlenor_FileBrowserView_OnAdditionalMenuItemClickListener_);
			return cb_addAdditionalFolderMenuClickListener_AddAdditionalFolderMenuClickListener_Lcom_fenlenor_FileBrowserView_OnAdditionalMenuItemClickListener__V;
		}

		static void n_AddAdditionalFolderMenuClickListener_Lcom_fenlenor_FileBrowserView_OnAdditionalMenuItemClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java listener handle as IOnAdditionalMenuItemClickListener without taking
			// ownership of the reference.
			var listener = Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView.IOnAdditionalMenuItemClickListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.AddAdditionalFolderMenuClickListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='addAdditionalFolderMenuClickListener' and count(parameter)=1 and parameter[1][@type='com.fenlenor.FileBrowserView.OnAdditionalMenuItemClickListener']]"
		[Register ("addAdditionalFolderMenuClickListener", "(Lcom/fenlenor/FileBrowserView$OnAdditionalMenuItemClickListener;)V", "GetAddAdditionalFolderMenuClickListener_Lcom_fenlenor_FileBrowserView_OnAdditionalMenuItemClickListener_Handler")]
		public virtual unsafe void AddAdditionalFolderMenuClickListener (global::Com.Fenlenor.FileBrowserView.IOnAdditionalMenuItemClickListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As with the file-menu method, null becomes IntPtr.Zero and reaches Java as null.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addAdditionalFolderMenuClickListener.(Lcom/fenlenor/FileBrowserView$OnAdditionalMenuItemClickListener;)V", this, __args);
			} finally {
				// Holds the listener wrapper alive across the JNI call.
				GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for addClipboardVisibilityChangeListener, whose argument is a
		/// java.lang.Runnable.
		/// </summary>
		static Delegate GetAddClipboardVisibilityChangeListener_Ljava_lang_Runnable_Handler ()
		{
			if (cb_addClipboardVisibilityChangeListener_AddClipboardVisibilityChangeListener_Ljava_lang_Runnable__V == null)
				cb_addClipboardVisibilityChangeListener_AddClipboardVisibilityChangeListener_Ljava_lang_Runnable__V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddClipboardVisibilityChangeListener_Ljava_lang_Runnable_);
			return cb_addClipboardVisibilityChangeListener_AddClipboardVisibilityChangeListener_Ljava_lang_Runnable__V;
		}

		static void n_AddClipboardVisibilityChangeListener_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Runnable handle is exposed to .NET as IRunnable, leaving ownership with Java.
			var listener = Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.AddClipboardVisibilityChangeListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='addClipboardVisibilityChangeListener' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
		[Register ("addClipboardVisibilityChangeListener", "(Ljava/lang/Runnable;)V", "GetAddClipboardVisibilityChangeListener_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void AddClipboardVisibilityChangeListener (global::Java.Lang.IRunnable? listener)
		{
			// The listener is a Java Runnable; a .NET object must implement IRunnable as a
			// Java.Lang.Object for the cast below to succeed.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object is needed to reach Handle; null is passed as
				// IntPtr.Zero.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addClipboardVisibilityChangeListener.(Ljava/lang/Runnable;)V", this, __args);
			} finally {
				// Keeps the Runnable wrapper reachable until Java has taken its own reference
				// during the call.
				GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type has two IntPtr arguments beyond the environment and this handles: one
		/// for the node and one for the path string.
		/// </summary>
		static Delegate GetAddEntriesToNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_Handler ()
		{
			if (cb_addEntriesToNode_AddEntriesToNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String__V == null)
				cb_addEntriesToNode_AddEntriesToNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddEntriesToNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_);
			return cb_addEntriesToNode_AddEntriesToNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String__V;
		}

		static void n_AddEntriesToNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_node, IntPtr native_path)
		{
			var __this = Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var node = Java.Lang.Object.GetObject<global::Velsanor.Com.Recyclertreeview_lib.TreeNode> (native_node, JniHandleOwnership.DoNotTransfer)!;
			// GetString with DoNotTransfer copies the Java String into a .NET string and leaves
			// the caller's reference alone; a null Java string gives a null path.
			string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			// Both arguments are forwarded to the virtual method, so an override decides how
			// entries are added.
			__this.AddEntriesToNode (node, path);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='addEntriesToNode' and count(parameter)=2 and parameter[1][@type='velsanor.com.recyclertreeview_lib.TreeNode'] and parameter[2][@type='java.lang.String']]"
		[Register ("addEntriesToNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;Ljava/lang/String;)V", "GetAddEntriesToNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_Handler")]
		public virtual unsafe void AddEntriesToNode (global::Velsanor.Com.Recyclertreeview_lib.TreeNode? node, string? path)
		{
			// Created before the try so the finally can always delete it; if NewString itself
			// fails there is no reference to delete.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				// Two slots for the signature
				// "(Ltellh/com/recyclertreeview_lib/TreeNode;Ljava/lang/String;)V": the node
				// first, then the path string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((node == null) ? IntPtr.Zero : ((global::Java.Lang.Object) node).Handle);
				__args [1] = new JniArgumentValue (native_path);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addEntriesToNode.(Ltellh/com/recyclertreeview_lib/TreeNode;Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the Java String this method created; leaving it would hold a local
				// reference until the surrounding JNI frame ends.
				JNIEnv.DeleteLocalRef (native_path);
				// Only the node needs KeepAlive; the path was passed as a separate Java string
				// whose reference this method controls.
				GC.KeepAlive (node);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for addFileSystemChangeListener, built once and cached.
		/// </summary>
		static Delegate GetAddFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_Handler ()
		{
			if (cb_addFileSystemChangeListener_AddFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener__V == null)
				cb_addFileSystemChangeListener_AddFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener__V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_);
			return cb_addFileSystemChangeListener_AddFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener__V;
		}

		static void n_AddFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java listener is seen in .NET as IFileSystemChangeListener, without taking over
			// its reference.
			var listener = Java.Lang.Object.GetObject<global::Com.Fenlenor.IFileSystemChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.AddFileSystemChangeListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='addFileSystemChangeListener' and count(parameter)=1 and parameter[1][@type='com.fenlenor.FileSystemChangeListener']]"
		[Register ("addFileSystemChangeListener", "(Lcom/fenlenor/FileSystemChangeListener;)V", "GetAddFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_Handler")]
		public virtual unsafe void AddFileSystemChangeListener (global::Com.Fenlenor.IFileSystemChangeListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener reaches Java as null; otherwise the wrapper's handle is passed.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addFileSystemChangeListener.(Lcom/fenlenor/FileSystemChangeListener;)V", this, __args);
			} finally {
				// Keeps the listener wrapper alive through the Java call.
				GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='addNode' and count(parameter)=3 and parameter[1][@type='velsanor.com.recyclertreeview_lib.TreeNode'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("addNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;Ljava/lang/String;Z)V", "")]
		public unsafe void AddNode (global::Velsanor.Com.Recyclertreeview_lib.TreeNode? root, string? childName, bool isFolder)
		{
			// The child name becomes a new Java String local reference, deleted in the finally
			// below.
			IntPtr native_childName = JNIEnv.NewString (childName);
			try {
				// Three slots match "(...TreeNode;Ljava/lang/String;Z)V": the root node, the child
				// name, and a boolean folder flag.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((root == null) ? IntPtr.Zero : ((global::Java.Lang.Object) root).Handle);
				__args [1] = new JniArgumentValue (native_childName);
				// isFolder is passed as a JNI boolean; true and false reach Java unchanged.
				__args [2] = new JniArgumentValue (isFolder);
				// InvokeNonvirtualVoidMethod runs this class's own Java addNode even on a subclass
				// instance, and the empty connector in Register means Java calls to addNode are
				// never routed into .NET.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("addNode.(Ltellh/com/recyclertreeview_lib/TreeNode;Ljava/lang/String;Z)V", this, __args);
			} finally {
				// Frees the child-name string before releasing the root wrapper.
				JNIEnv.DeleteLocalRef (native_childName);
				GC.KeepAlive (root);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for addOnSelectedListener, whose parameter type is ExitListener.
		/// </summary>
		static Delegate GetAddOnSelectedListener_Lcom_fenlenor_ExitListener_Handler ()
		{
			if (cb_addOnSelectedListener_AddOnSelectedListener_Lcom_fenlenor_ExitListener__V == null)
				cb_addOnSelectedListener_AddOnSelectedListener_Lcom_fenlenor_ExitListener__V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddOnSelectedListener_Lcom_fenlenor_ExitListener_);
			return cb_addOnSelectedListener_AddOnSelectedListener_Lcom_fenlenor_ExitListener__V;
		}

		static void n_AddOnSelectedListener_Lcom_fenlenor_ExitListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java listener handle is wrapped as IExitListener without ownership transfer.
			var listener = Java.Lang.Object.GetObject<global::Com.Fenlenor.IExitListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.AddOnSelectedListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='addOnSelectedListener' and count(parameter)=1 and parameter[1][@type='com.fenlenor.ExitListener']]"
		[Register ("addOnSelectedListener", "(Lcom/fenlenor/ExitListener;)V", "GetAddOnSelectedListener_Lcom_fenlenor_ExitListener_Handler")]
		public virtual unsafe void AddOnSelectedListener (global::Com.Fenlenor.IExitListener? listener)
		{
			// Registration happens entirely on the Java side; this method only passes the
			// listener's handle.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// IntPtr.Zero stands for a null listener when one is passed.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addOnSelectedListener.(Lcom/fenlenor/ExitListener;)V", this, __args);
			} finally {
				// Keeps the listener wrapper reachable until the call returns.
				GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate returns bool and takes two object handles: the collection and the search
		/// string.
		/// </summary>
		static Delegate GetAnyEndsWith_Ljava_util_Collection_Ljava_lang_String_Handler ()
		{
			if (cb_anyEndsWith_AnyEndsWith_Ljava_util_Collection_Ljava_lang_String__Z == null)
				cb_anyEndsWith_AnyEndsWith_Ljava_util_Collection_Ljava_lang_String__Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_AnyEndsWith_Ljava_util_Collection_Ljava_lang_String_);
			return cb_anyEndsWith_AnyEndsWith_Ljava_util_Collection_Ljava_lang_String__Z;
		}

		static bool n_AnyEndsWith_Ljava_util_Collection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_items, IntPtr native_search)
		{
			var __this = Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JavaCollection<string>.FromJniHandle exposes the Java collection as an
			// ICollection<string> without taking ownership of its handle.
			global::System.Collections.Generic.ICollection<string>? items = global::Android.Runtime.JavaCollection<string>.FromJniHandle (native_items, JniHandleOwnership.DoNotTransfer)!;
			string? search = JNIEnv.GetString (native_search, JniHandleOwnership.DoNotTransfer);
			// The virtual method computes the answer, so a .NET override replaces the Java one for
			// calls coming from Java.
			bool __ret = __this.AnyEndsWith (items, search);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='anyEndsWith' and count(parameter)=2 and parameter[1][@type='java.util.Collection&lt;java.lang.String&gt;'] and parameter[2][@type='java.lang.String']]"
		[Register ("anyEndsWith", "(Ljava/util/Collection;Ljava/lang/String;)Z", "GetAnyEndsWith_Ljava_util_Collection_Ljava_lang_String_Handler")]
		public virtual unsafe bool AnyEndsWith (global::System.Collections.Generic.ICollection<string>? items, string? search)
		{
			// Produces a Java collection local reference for items; it is released in the finally.
			IntPtr native_items = global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle (items);
			// The search text becomes a Java String local reference, also released in the finally.
			IntPtr native_search = JNIEnv.NewString (search);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_items);
				__args [1] = new JniArgumentValue (native_search);
				// The return happens inside the try, so the finally still deletes both local
				// references after the Java result is read.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("anyEndsWith.(Ljava/util/Collection;Ljava/lang/String;)Z", this, __args);
			} finally {
				// Both references created by this method are deleted here, regardless of whether
				// the Java call threw.
				JNIEnv.DeleteLocalRef (native_items);
				JNIEnv.DeleteLocalRef (native_search);
				// Only items needs KeepAlive; search was passed as its own Java string.
				GC.KeepAlive (items);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for collapseBrotherNode; its delegate takes the view handle and one node
		/// handle.
		/// </summary>
		static Delegate GetCollapseBrotherNode_Ltellh_com_recyclertreeview_lib_TreeNode_Handler ()
		{
			if (cb_collapseBrotherNode_CollapseBrotherNode_Ltellh_com_recyclertreeview_lib_TreeNode__V == null)
				cb_collapseBrotherNode_CollapseBrotherNode_Ltellh_com_recyclertreeview_lib_TreeNode__V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CollapseBrotherNode_Ltellh_com_recyclertreeview_lib_TreeNode_);
			return cb_collapseBrotherNode_CollapseBrotherNode_Ltellh_com_recyclertreeview_lib_TreeNode__V;
		}

		static void n_CollapseBrotherNode_Ltellh_com_recyclertreeview_lib_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_node)
		{
			var __this = Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The node handle is wrapped as a TreeNode without taking ownership.
			var node = Java.Lang.Object.GetObject<global::Velsanor.Com.Recyclertreeview_lib.TreeNode> (native_node, JniHandleOwnership.DoNotTransfer)!;
			// Calls the protected virtual method, which the static callback can reach because it
			// is declared in the same class.
			__this.CollapseBrotherNode (node);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='collapseBrotherNode' and count(parameter)=1 and parameter[1][@type='velsanor.com.recyclertreeview_lib.TreeNode']]"
		[Register ("collapseBrotherNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;)V", "GetCollapseBrotherNode_Ltellh_com_recyclertreeview_lib_TreeNode_Handler")]
		protected virtual unsafe void CollapseBrotherNode (global::Velsanor.Com.Recyclertreeview_lib.TreeNode? node)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null node reaches Java as null.
				__args [0] = new JniArgumentValue ((node == null) ? IntPtr.Zero : ((global::Java.Lang.Object) node).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("collapseBrotherNode.(Ltellh/com/recyclertreeview_lib/TreeNode;)V", this, __args);
			} finally {
				// Keeps the node wrapper alive until Java has finished with its handle.
				GC.KeepAlive (node);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for collapseNode, built on first request and reused afterwards.
		/// </summary>
		static Delegate GetCollapseNode_Ltellh_com_recyclertreeview_lib_TreeNode_Handler ()
		{
			if (cb_collapseNode_CollapseNode_Ltellh_com_recyclertreeview_lib_TreeNode__V == null)
				cb_collapseNode_CollapseNode_Ltellh_com_recyclertreeview_lib_TreeNode__V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CollapseNode_Ltellh_com_recyclertreeview_lib_TreeNode_);
			return cb_collapseNode_CollapseNode_Ltellh_com_recyclertreeview_lib_TreeNode__V;
		}

		static void n_CollapseNode_Ltellh_com_recyclertreeview_lib_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_node)
		{
			var __this = Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The TreeNode wrapper is obtained without taking over the caller's reference.
			var node = Java.Lang.Object.GetObject<global::Velsanor.Com.Recyclertreeview_lib.TreeNode> (native_node, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the protected virtual CollapseNode, so an override runs when Java
			// collapses a node.
			__this.CollapseNode (node);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='collapseNode' and count(parameter)=1 and parameter[1][@type='velsanor.com.recyclertreeview_lib.TreeNode']]"
		[Register ("collapseNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;)V", "GetCollapseNode_Ltellh_com_recyclertreeview_lib_TreeNode_Handler")]
		protected virtual unsafe void CollapseNode (global::Velsanor.Com.Recyclertreeview_lib.TreeNode? node)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null node is passed as IntPtr.Zero, otherwise its handle.
				__args [0] = new JniArgumentValue ((node == null) ? IntPtr.Zero : ((global::Java.Lang.Object) node).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("collapseNode.(Ltellh/com/recyclertreeview_lib/TreeNode;)V", this, __args);
			} finally {
				// Keeps the node wrapper reachable across the JNI call.
				GC.KeepAlive (node);
			}
		}
	}
}
