/*
 * Exposes part of the Java FileBrowserView's instance methods to .NET and lets Java calls reach
 * managed overrides. Calls into Java pack their arguments into a stack-allocated JniArgumentValue
 * array, turn strings, lists and arrays into JNI local references, invoke the Java method through
 * the shared _members table, and release those references in a finally block. In the other
 * direction, a static Get...Handler builds and caches a delegate over an n_... method that Java
 * invokes. That method recovers the managed FileBrowserView for the incoming handle, converts the
 * JNI arguments and calls the virtual managed method, so a subclass override runs. The events at
 * the end map Java listener registration onto C# event subscription.
 */
using Android.Runtime;
using Android.Views;
using Java.Interop;
using System;
using System.Collections.Generic;
using Velsanor.Com.Recyclertreeview_lib;

namespace Com.Fenlenor
{
    public partial class FileBrowserView
    {

        /// <summary>
        /// Hands one path together with its tree node to the Java setInternalClipboard(String,
        /// TreeNode) overload; being virtual, a managed subclass can override it.
        /// </summary>
        [Register("setInternalClipboard", "(Ljava/lang/String;Ltellh/com/recyclertreeview_lib/TreeNode;)V", "GetSetInternalClipboard_Ljava_lang_String_Ltellh_com_recyclertreeview_lib_TreeNode_Handler")]
        public virtual unsafe void SetInternalClipboard(string? path, TreeNode? node)
        {
            // Creates a Java string local reference for the path. It is owned here and released in
            // the finally block, so repeated calls from managed code do not fill the JNI
            // local-reference table.
            IntPtr native_path = JNIEnv.NewString(path);
            try
            {
                // Slots follow the Java parameter order: index 0 is the string and index 1 the
                // tree node. The buffer lives on the stack, so it is valid only inside this method
                // and makes no heap garbage per call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                *__args = new JniArgumentValue(native_path);
                // A null node is sent as a null Java reference rather than causing an exception.
                __args[1] = new JniArgumentValue((node == null) ? IntPtr.Zero : node.Handle);
                // The lookup key is the Java method name and JNI signature joined by a dot; it is
                // resolved against _members and describes the same Java method as the Register
                // attribute above.
                _members.InstanceMethods.InvokeVirtualVoidMethod("setInternalClipboard.(Ljava/lang/String;Ltellh/com/recyclertreeview_lib/TreeNode;)V", this, __args);
            }
            finally
            {
                // Deleting the local reference after the call is sound because Java could use it
                // only for the duration of the call.
                JNIEnv.DeleteLocalRef(native_path);
                // Keeps the managed node wrapper reachable until the Java call has returned, so
                // its handle cannot be released while Java is still using it.
                GC.KeepAlive(node);
            }
        }

        /// <summary>
        /// Returns the delegate Java uses to reach the managed SetInternalClipboard(IList)
        /// override. It is created on first request and cached in a static field, so later requests
        /// get the same instance; JNINativeWrapper.CreateDelegate wraps
        /// n_SetInternalClipboard_Ljava_util_List_ in the runtime's exception handling instead of
        /// letting a managed exception unwind across JNI.
        /// </summary>
        static Delegate GetSetInternalClipboard_Ljava_util_List_Handler()
        {
            if (cb_setInternalClipboard_SetInternalClipboard_Ljava_util_List__V == null)
                cb_setInternalClipboard_SetInternalClipboard_Ljava_util_List__V = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetInternalClipboard_Ljava_util_List_);
            return cb_setInternalClipboard_SetInternalClipboard_Ljava_util_List__V;
        }

        /// <summary>
        /// Called by Java when setInternalClipboard(List) runs on an object with a managed peer; it
        /// finds the managed view, converts the list and dispatches virtually so an override runs.
        /// </summary>
        static void n_SetInternalClipboard_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_paths)
        {
            // DoNotTransfer: the reference belongs to the JNI call frame, so the managed wrapper
            // must not delete it. The ! only silences the nullable warning.
            FileBrowserView __this = Java.Lang.Object.GetObject<FileBrowserView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Gives the managed code an IList over the Java list without taking ownership of the
            // incoming reference; a null Java list yields null.
            IList<string?>? paths = JavaList<string?>.FromJniHandle(native_paths, JniHandleOwnership.DoNotTransfer);
            __this.SetInternalClipboard(paths);
        }

        [Register("setInternalClipboard", "(Ljava/util/List;)V", "GetSetInternalClipboard_Ljava_util_List_Handler")]
        public virtual unsafe void SetInternalClipboard(IList<string?>? paths)
        {
            // Produces a Java list local reference holding the paths for the call. It is deleted
            // in finally, and GC.KeepAlive keeps the managed list reachable until Java has
            // returned.
            IntPtr native_paths = JavaList<string?>.ToLocalJniHandle(paths);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                *__args = new JniArgumentValue(native_paths);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setInternalClipboard.(Ljava/util/List;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_paths);
                GC.KeepAlive(paths);
            }
        }

        /// <summary>
        /// Delegate factory for setSelectionMode(boolean), created once and then reused like the
        /// other handlers.
        /// </summary>
        static Delegate GetSetSelectionMode_ZHandler()
        {
            if (cb_setSelectionMode_SetSelectionMode_Z_V == null)
                cb_setSelectionMode_SetSelectionMode_Z_V = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_SetSelectionMode_Z);
            return cb_setSelectionMode_SetSelectionMode_Z_V;
        }

        /// <summary>
        /// The Java boolean arrives already marshalled to a C# bool, so no conversion or reference
        /// cleanup is needed before the virtual call.
        /// </summary>
        static void n_SetSelectionMode_Z(IntPtr jnienv, IntPtr native__this, bool enabled)
        {
            FileBrowserView __this = Java.Lang.Object.GetObject<FileBrowserView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetSelectionMode(enabled);
        }

        [Register("setSelectionMode", "(Z)V", "GetSetSelectionMode_ZHandler")]
        public virtual unsafe void SetSelectionMode(bool enabled)
        {
            // Only a primitive is passed, so no local reference is created and no try/finally is
            // required.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            *__args = new JniArgumentValue(enabled);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setSelectionMode.(Z)V", this, __args);
        }

        /// <summary>
        /// Delegate factory for the five-argument setSettings, cached the same way.
        /// </summary>
        static Delegate GetSetSettings_ZZZILjava_lang_String_Handler()
        {
            if (cb_setSettings_SetSettings_ZZZILjava_lang_String__V == null)
                cb_setSettings_SetSettings_ZZZILjava_lang_String__V = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZZZIL_V)n_SetSettings_ZZZILjava_lang_String_);
            return cb_setSettings_SetSettings_ZZZILjava_lang_String__V;
        }

        static void n_SetSettings_ZZZILjava_lang_String_(IntPtr jnienv, IntPtr native__this, bool showFoldersOnly, bool enableClipboard, bool enableMenu, int fileBrowserMode, IntPtr native_root)
        {
            FileBrowserView __this = Java.Lang.Object.GetObject<FileBrowserView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A null Java string becomes a null C# string; the ! on root below only suppresses the
            // nullable warning and checks nothing at run time.
            string? root = JNIEnv.GetString(native_root, JniHandleOwnership.DoNotTransfer);
            __this.SetSettings(showFoldersOnly, enableClipboard, enableMenu, fileBrowserMode, root!);
        }

        [Register("setSettings", "(ZZZILjava/lang/String;)V", "GetSetSettings_ZZZILjava_lang_String_Handler")]
        public virtual unsafe void SetSettings(bool showFoldersOnly, bool enableClipboard, bool enableMenu, int fileBrowserMode, string? root)
        {
            IntPtr native_root = JNIEnv.NewString(root);
            try
            {
                // Index order must match the Java parameter order; swapping two of the three
                // booleans would still compile and run but deliver the flags to the wrong
                // parameters.
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                *__args = new JniArgumentValue(showFoldersOnly);
                __args[1] = new JniArgumentValue(enableClipboard);
                __args[2] = new JniArgumentValue(enableMenu);
                __args[3] = new JniArgumentValue(fileBrowserMode);
                __args[4] = new JniArgumentValue(native_root);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setSettings.(ZZZILjava/lang/String;)V", this, __args);
            }
            finally
            {
                // Only the root string owns a local reference; the primitives need no cleanup and
                // no managed object has to be kept alive.
                JNIEnv.DeleteLocalRef(native_root);
            }
        }

        /// <summary>
        /// Handler for the six-argument setSettings that also takes goToDir; it is cached apart
        /// from the five-argument one because the two signatures are separate Java methods.
        /// </summary>
        static Delegate GetSetSettings_ZZZILjava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_setSettings_SetSettings_ZZZILjava_lang_String_Ljava_lang_String__V == null)
                cb_setSettings_SetSettings_ZZZILjava_lang_String_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZZZILL_V)n_SetSettings_ZZZILjava_lang_String_Ljava_lang_String_);
            return cb_setSettings_SetSettings_ZZZILjava_lang_String_Ljava_lang_String__V;
        }

        static void n_SetSettings_ZZZILjava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, bool showFoldersOnly, bool enableClipboard, bool enableMenu, int fileBrowserMode, IntPtr native_root, IntPtr native_goToDir)
        {
            FileBrowserView __this = Java.Lang.Object.GetObject<FileBrowserView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? root = JNIEnv.GetString(native_root, JniHandleOwnership.DoNotTransfer);
            // Each string is converted on its own; either may be null, and the ! marks only
            // silence the compiler.
            string? goToDir = JNIEnv.GetString(native_goToDir, JniHandleOwnership.DoNotTransfer);
            __this.SetSettings(showFoldersOnly, enableClipboard, enableMenu, fileBrowserMode, root!, goToDir!);
        }

        [Register("setSettings", "(ZZZILjava/lang/String;Ljava/lang/String;)V", "GetSetSettings_ZZZILjava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void SetSettings(bool showFoldersOnly, bool enableClipboard, bool enableMenu, int fileBrowserMode, string? root, string? goToDir)
        {
            IntPtr native_root = JNIEnv.NewString(root);
            // Both local references are created before the try, so both are released in finally
            // even when the Java call throws.
            IntPtr native_goToDir = JNIEnv.NewString(goToDir);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                *__args = new JniArgumentValue(showFoldersOnly);
                __args[1] = new JniArgumentValue(enableClipboard);
                __args[2] = new JniArgumentValue(enableMenu);
                __args[3] = new JniArgumentValue(fileBrowserMode);
                __args[4] = new JniArgumentValue(native_root);
                __args[5] = new JniArgumentValue(native_goToDir);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setSettings.(ZZZILjava/lang/String;Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_root);
                JNIEnv.DeleteLocalRef(native_goToDir);
            }
        }

        /// <summary>
        /// Delegate factory for the parameterless showClipboard().
        /// </summary>
        static Delegate GetShowClipboardHandler()
        {
            if (cb_showClipboard_ShowClipboard_V == null)
                cb_showClipboard_ShowClipboard_V = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_ShowClipboard);
            return cb_showClipboard_ShowClipboard_V;
        }

        static void n_ShowClipboard(IntPtr jnienv, IntPtr native__this)
        {
            FileBrowserView __this = Java.Lang.Object.GetObject<FileBrowserView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ShowClipboard();
        }

        [Register("showClipboard", "()V", "GetShowClipboardHandler")]
        public virtual unsafe void ShowClipboard()
        {
            // With no parameters, null stands in for the argument array.
            _members.InstanceMethods.InvokeVirtualVoidMethod("showClipboard.()V", this, null);
        }

        static Delegate GetShowCurrentFolderPath_Ltellh_com_recyclertreeview_lib_TreeNode_Handler()
        {
            if (cb_showCurrentFolderPath_ShowCurrentFolderPath_Ltellh_com_recyclertreeview_lib_TreeNode__V == null)
                cb_showCurrentFolderPath_ShowCurrentFolderPath_Ltellh_com_recyclertreeview_lib_TreeNode__V = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_ShowCurrentFolderPath_Ltellh_com_recyclertreeview_lib_TreeNode_);
            return cb_showCurrentFolderPath_ShowCurrentFolderPath_Ltellh_com_recyclertreeview_lib_TreeNode__V;
        }

        static void n_ShowCurrentFolderPath_Ltellh_com_recyclertreeview_lib_TreeNode_(IntPtr jnienv, IntPtr native__this, IntPtr native_currentFolderNode)
        {
            FileBrowserView __this = Java.Lang.Object.GetObject<FileBrowserView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the incoming TreeNode without taking ownership; a null Java node gives a null
            // wrapper, which reaches the override as is.
            TreeNode? currentFolderNode = Java.Lang.Object.GetObject<TreeNode>(native_currentFolderNode, JniHandleOwnership.DoNotTransfer)!;
            __this.ShowCurrentFolderPath(currentFolderNode!);
        }

        /// <summary>
        /// Protected, so from managed code only this class and subclasses call it; the static
        /// callback above still reaches it because it is declared in the same class.
        /// </summary>
        [Register("showCurrentFolderPath", "(Ltellh/com/recyclertreeview_lib/TreeNode;)V", "GetShowCurrentFolderPath_Ltellh_com_recyclertreeview_lib_TreeNode_Handler")]
        protected virtual unsafe void ShowCurrentFolderPath(TreeNode? currentFolderNode)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                *__args = new JniArgumentValue((currentFolderNode == null) ? IntPtr.Zero : currentFolderNode.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("showCurrentFolderPath.(Ltellh/com/recyclertreeview_lib/TreeNode;)V", this, __args);
            }
            finally
            {
                // Keeps the node wrapper reachable until Java has finished with its handle.
                GC.KeepAlive(currentFolderNode);
            }
        }

        /// <summary>
        /// Delegate factory for showIndefiniteProgressDialog(String).
        /// </summary>
        static Delegate GetShowIndefiniteProgressDialog_Ljava_lang_String_Handler()
        {
            if (cb_showIndefiniteProgressDialog_ShowIndefiniteProgressDialog_Ljava_lang_String__V == null)
                cb_showIndefiniteProgressDialog_ShowIndefiniteProgressDialog_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_ShowIndefiniteProgressDialog_Ljava_lang_String_);
            return cb_showIndefiniteProgressDialog_ShowIndefiniteProgressDialog_Ljava_lang_String__V;
        }

        static void n_ShowIndefiniteProgressDialog_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_title)
        {
            FileBrowserView __this = Java.Lang.Object.GetObject<FileBrowserView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? title = JNIEnv.GetString(native_title, JniHandleOwnership.DoNotTransfer);
            __this.ShowIndefiniteProgressDialog(title!);
        }

        [Register("showIndefiniteProgressDialog", "(Ljava/lang/String;)V", "GetShowIndefiniteProgressDialog_Ljava_lang_String_Handler")]
        public virtual unsafe void ShowIndefiniteProgressDialog(string? title)
        {
            // The title is copied into a Java string local reference that lives only for this call
            // and is deleted in finally.
            IntPtr native_title = JNIEnv.NewString(title);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                *__args = new JniArgumentValue(native_title);
                _members.InstanceMethods.InvokeVirtualVoidMethod("showIndefiniteProgressDialog.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_title);
            }
        }

        /// <summary>
        /// Delegate factory for showKeyboard(View).
        /// </summary>
        static Delegate GetShowKeyboard_Landroid_view_View_Handler()
        {
            if (cb_showKeyboard_ShowKeyboard_Landroid_view_View__V == null)
                cb_showKeyboard_ShowKeyboard_Landroid_view_View__V = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_ShowKeyboard_Landroid_view_View_);
            return cb_showKeyboard_ShowKeyboard_Landroid_view_View__V;
        }

        static void n_ShowKeyboard_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_view)
        {
            FileBrowserView __this = Java.Lang.Object.GetObject<FileBrowserView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A null Java view arrives as a null wrapper and is passed to the override unchanged.
            View? view = Java.Lang.Object.GetObject<View>(native_view, JniHandleOwnership.DoNotTransfer)!;
            __this.ShowKeyboard(view!);
        }

        [Register("showKeyboard", "(Landroid/view/View;)V", "GetShowKeyboard_Landroid_view_View_Handler")]
        public virtual unsafe void ShowKeyboard(View? view)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                *__args = new JniArgumentValue((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object)view).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("showKeyboard.(Landroid/view/View;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(view);
            }
        }

        /// <summary>
        /// Delegate factory for the float-returning spToPixels(float).
        /// </summary>
        static Delegate GetSpToPixels_FHandler()
        {
            if (cb_spToPixels_SpToPixels_F_F == null)
                cb_spToPixels_SpToPixels_F_F = JNINativeWrapper.CreateDelegate((_JniMarshal_PPF_F)n_SpToPixels_F);
            return cb_spToPixels_SpToPixels_F_F;
        }

        static float n_SpToPixels_F(IntPtr jnienv, IntPtr native__this, float sp)
        {
            FileBrowserView __this = Java.Lang.Object.GetObject<FileBrowserView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The float from the managed override goes straight back to Java as the method's
            // result.
            return __this.SpToPixels(sp);
        }

        [Register("spToPixels", "(F)F", "GetSpToPixels_FHandler")]
        public virtual unsafe float SpToPixels(float sp)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            *__args = new JniArgumentValue(sp);
            // InvokeVirtualSingleMethod is the float-returning variant, since Single is the .NET
            // name for a 32-bit float, so the Java result needs no conversion.
            return _members.InstanceMethods.InvokeVirtualSingleMethod("spToPixels.(F)F", this, __args);
        }


        /// <summary>
        /// Delegate factory for splitPathIntoParts(String), which returns a String array.
        /// </summary>
        static Delegate GetSplitPathIntoParts_Ljava_lang_String_Handler()
        {
            if (cb_splitPathIntoParts_SplitPathIntoParts_Ljava_lang_String__arrayLjava_lang_String_ == null)
                cb_splitPathIntoParts_SplitPathIntoParts_Ljava_lang_String__arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_SplitPathIntoParts_Ljava_lang_String_);
            return cb_splitPathIntoParts_SplitPathIntoParts_Ljava_lang_String__arrayLjava_lang_String_;
        }

        static IntPtr n_SplitPathIntoParts_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_path)
        {
            FileBrowserView __this = Java.Lang.Object.GetObject<FileBrowserView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? path = JNIEnv.GetString(native_path, JniHandleOwnership.DoNotTransfer);
            // The managed array is copied into a new Java String[] local reference that becomes
            // the return value; other local references made here are freed when the native method
            // returns to Java.
            return JNIEnv.NewArray(__this.SplitPathIntoParts(path!));
        }

        [Register("splitPathIntoParts", "(Ljava/lang/String;)[Ljava/lang/String;", "GetSplitPathIntoParts_Ljava_lang_String_Handler")]
        public virtual unsafe string?[] SplitPathIntoParts(string? path)
        {
            IntPtr native_path = JNIEnv.NewString(path);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                *__args = new JniArgumentValue(native_path);
                // The Java String[] comes back as a plain object reference.
                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("splitPathIntoParts.(Ljava/lang/String;)[Ljava/lang/String;", this, __args);
                // TransferLocalRef lets GetArray take over the returned local reference, copy its
                // elements in order into a managed string array and delete it, so nothing else has
                // to free __rm.
                return (string?[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(string));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_path);
            }
        }

        /// <summary>
        /// Delegate factory for takeFirst(String[], int).
        /// </summary>
        static Delegate GetTakeFirst_arrayLjava_lang_String_IHandler()
        {
            if (cb_takeFirst_TakeFirst_arrayLjava_lang_String_I_arrayLjava_lang_String_ == null)
                cb_takeFirst_TakeFirst_arrayLjava_lang_String_I_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_L)n_TakeFirst_arrayLjava_lang_String_I);
            return cb_takeFirst_TakeFirst_arrayLjava_lang_String_I_arrayLjava_lang_String_;
        }

        static IntPtr n_TakeFirst_arrayLjava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_arr, int n)
        {
            FileBrowserView __this = Java.Lang.Object.GetObject<FileBrowserView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Java array is copied into a new managed array while the incoming reference stays
            // with the caller; a null Java array becomes null and is still passed to the override.
            string?[]? arr = (string?[]?)JNIEnv.GetArray(native_arr, JniHandleOwnership.DoNotTransfer, typeof(string));
            // The managed result is computed first and then turned into a new Java String[] to
            // return.
            IntPtr result = JNIEnv.NewArray(__this.TakeFirst(arr!, n));
            if (arr != null)
            {
                // Copies the managed elements back into the caller's Java array after the override
                // ran, so an element changed in place is visible to Java; skipped when Java passed
                // null, since there is nothing to copy into.
                JNIEnv.CopyArray(arr, native_arr);
            }
            return result;
        }

        [Register("takeFirst", "([Ljava/lang/String;I)[Ljava/lang/String;", "GetTakeFirst_arrayLjava_lang_String_IHandler")]
        public virtual unsafe string?[] TakeFirst(string?[]? arr, int n)
        {
            // Copies the managed elements into a new Java String[] for the call. With arr = ["a",
            // "b", "c"] and n = 2, Java receives a three-element array and the int 2, and whatever
            // it returns becomes a new managed array through GetArray below.
            IntPtr native_arr = JNIEnv.NewArray(arr);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                *__args = new JniArgumentValue(native_arr);
                __args[1] = new JniArgumentValue(n);
                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("takeFirst.([Ljava/lang/String;I)[Ljava/lang/String;", this, __args);
                return (string?[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(string));
            }
            finally
            {
                if (arr != null)
                {
                    // Copies the Java array back into arr, so changes Java made to its elements
                    // during the call appear in the caller's array, then deletes the local
                    // reference; both steps run only when arr was not null.
                    JNIEnv.CopyArray(native_arr, arr);
                    JNIEnv.DeleteLocalRef(native_arr);
                }
                GC.KeepAlive(arr);
            }
        }

        /// <summary>
        /// Delegate factory for the parameterless updateUIStrings().
        /// </summary>
        static Delegate GetUpdateUIStringsHandler()
        {
            if (cb_updateUIStrings_UpdateUIStrings_V == null)
                cb_updateUIStrings_UpdateUIStrings_V = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_UpdateUIStrings);
            return cb_updateUIStrings_UpdateUIStrings_V;
        }

        static void n_UpdateUIStrings(IntPtr jnienv, IntPtr native__this)
        {
            FileBrowserView __this = Java.Lang.Object.GetObject<FileBrowserView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.UpdateUIStrings();
        }

        [Register("updateUIStrings", "()V", "GetUpdateUIStringsHandler")]
        public virtual unsafe void UpdateUIStrings()
        {
            // No arguments, so null is passed in place of an argument array.
            _members.InstanceMethods.InvokeVirtualVoidMethod("updateUIStrings.()V", this, null);
        }

        #region events
        /// <summary>
        /// Maps C# subscriptions onto the Java file-menu listener. On the first add, EventHelper
        /// creates an implementor through the factory, registers it with Java via
        /// AddAdditionalFileMenuClickListener and keeps it in a WeakReference field; later adds
        /// only chain the handler onto that implementor.
        /// </summary>
        public event EventHandler<AdditionalMenuItemClickEventArgs>? AdditionalFileMenuClick
        {
            add
            {
                EventHelper.AddEventHandler<IOnAdditionalMenuItemClickListener, IOnAdditionalMenuItemClickListenerImplementor>(ref weak_implementor_AddAdditionalFileMenuClickListener, __CreateIOnAdditionalMenuItemClickListenerImplementor, AddAdditionalFileMenuClickListener, __h => __h.Handler += value);
            }
            remove
            {
                // Unsubscribing detaches the handler; once the implementor reports __IsEmpty it is
                // unregistered through RemoveAdditionalFileMenuClickListener and the weak field is
                // cleared, so the next add registers a fresh implementor.
                EventHelper.RemoveEventHandler<IOnAdditionalMenuItemClickListener, IOnAdditionalMenuItemClickListenerImplementor>(ref weak_implementor_AddAdditionalFileMenuClickListener, IOnAdditionalMenuItemClickListenerImplementor.__IsEmpty, __v => RemoveAdditionalFileMenuClickListener(__v), __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Same pattern as the file-menu event but with its own weak field and Java registration,
        /// so file and folder handlers stay apart even though they share the implementor type and
        /// factory.
        /// </summary>
        public event EventHandler<AdditionalMenuItemClickEventArgs>? AdditionalFolderMenuClick
        {
            add
            {
                EventHelper.AddEventHandler<IOnAdditionalMenuItemClickListener, IOnAdditionalMenuItemClickListenerImplementor>(ref weak_implementor_AddAdditionalFolderMenuClickListener, __CreateIOnAdditionalMenuItemClickListenerImplementor, AddAdditionalFolderMenuClickListener, __h => __h.Handler += value);
            }
            remove
            {
                EventHelper.RemoveEventHandler<IOnAdditionalMenuItemClickListener, IOnAdditionalMenuItemClickListenerImplementor>(ref weak_implementor_AddAdditionalFolderMenuClickListener, IOnAdditionalMenuItemClickListenerImplementor.__IsEmpty, __v => RemoveAdditionalFolderMenuClickListener(__v), __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Factory handed to EventHelper; each call makes a new implementor bound to this view.
        /// </summary>
        IOnAdditionalMenuItemClickListenerImplementor __CreateIOnAdditionalMenuItemClickListenerImplementor()
        {
            return new IOnAdditionalMenuItemClickListenerImplementor(this);
        }

        /// <summary>
        /// File-system change subscriptions follow the same add and remove pattern through
        /// AddFileSystemChangeListener and RemoveFileSystemChangeListener.
        /// </summary>
        public event EventHandler<FileSystemChangeEventArgs>? FileSystemChange
        {
            add
            {
                EventHelper.AddEventHandler<IFileSystemChangeListener, IFileSystemChangeListenerImplementor>(ref weak_implementor_AddFileSystemChangeListener, __CreateIFileSystemChangeListenerImplementor, AddFileSystemChangeListener, __h => __h.Handler += value);
            }
            remove
            {
                EventHelper.RemoveEventHandler<IFileSystemChangeListener, IFileSystemChangeListenerImplementor>(ref weak_implementor_AddFileSystemChangeListener, IFileSystemChangeListenerImplementor.__IsEmpty, __v => RemoveFileSystemChangeListener(__v), __h => __h.Handler -= value);
            }
        }

        IFileSystemChangeListenerImplementor __CreateIFileSystemChangeListenerImplementor()
        {
            return new IFileSystemChangeListenerImplementor(this);
        }

        /// <summary>
        /// SelectedEvent carries ExitEventArgs and uses the IExitListener implementor, registered
        /// through AddOnSelectedListener and RemoveOnSelectedListener, with a weak field separate
        /// from the other events.
        /// </summary>
        public event EventHandler<ExitEventArgs>? SelectedEvent
        {
            add
            {
                EventHelper.AddEventHandler<IExitListener, IExitListenerImplementor>(ref weak_implementor_AddOnSelectedListener, __CreateIExitListenerImplementor, AddOnSelectedListener, __h => __h.Handler += value);
            }
            remove
            {
                EventHelper.RemoveEventHandler<IExitListener, IExitListenerImplementor>(ref weak_implementor_AddOnSelectedListener, IExitListenerImplementor.__IsEmpty, __v => RemoveOnSelectedListener(__v), __h => __h.Handler -= value);
            }
        }

        IExitListenerImplementor __CreateIExitListenerImplementor()
        {
            return new IExitListenerImplementor(this);
        }
        #endregion

        /// <summary>
        /// Binds every lookup string in this class to the Java class com/fenlenor/FileBrowserView.
        /// The managed type is what the InvokeVirtual* calls compare the instance's type against
        /// when choosing between a direct and a virtual Java call.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/fenlenor/FileBrowserView", typeof(FileBrowserView));
    }
}
