/*
 * Wraps a Java tree-node class so managed code can call it through JNI. Each managed property or
 * method resolves its Java method by name and signature through the shared static member table
 * `_members`, then invokes it on the Java peer object. Arguments become JNI handles, and results
 * are wrapped back into managed objects. The reverse path runs through the static n_ callbacks.
 * Each one is reached through a delegate that its Get…Handler method creates once and caches in a
 * cb_ field, so a Java call to an overridden method reaches a managed override. Every instance
 * call needs the peer handle, which the public constructor sets by creating the Java object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Velsanor.Com.Recyclertreeview_lib {
    /// <summary>
    /// Binds this type to the Java class by its JNI name. DoNotGenerateAcw stops the build from
    /// emitting a Java wrapper class, because the Java class already exists in the bound library.
    /// </summary>
    [Register ("tellh/com/recyclertreeview_lib/TreeNode", DoNotGenerateAcw = true)]
    [JavaTypeParameters (new string [] { "T extends velsanor.com.recyclertreeview_lib.LayoutItemType" })]
    public class TreeNode : global::Java.Lang.Object, global::Java.Lang.ICloneable {
        // Shared lookup table for every member below. It caches the JNI class and the method IDs,
        // keyed by the "name.signature" strings in each __id constant. The typeof argument lets it
        // recognise managed subclasses when creating and invoking instances.
        static readonly JniPeerMembers _members = new XAPeerMembers ("tellh/com/recyclertreeview_lib/TreeNode", typeof (TreeNode));

        // Each cb_ field caches the marshalling delegate for one overridable Java method. It stays
        // null until the runtime first asks the matching Get…Handler for it, and is reused after
        // that. There are twenty-three of these fields, one per registered Java method.
        static Delegate cb_getChildList_GetChildList_Ljava_util_List_;
        static Delegate cb_setChildList_SetChildList_Ljava_util_List__V;
        static Delegate cb_getContent_GetContent_Ltellh_com_recyclertreeview_lib_LayoutItemType_;
        static Delegate cb_setContent_SetContent_Ltellh_com_recyclertreeview_lib_LayoutItemType__V;
        static Delegate cb_getHeight_GetHeight_I;
        static Delegate cb_isExpand_IsExpand_Z;
        static Delegate cb_isLeaf_IsLeaf_Z;
        static Delegate cb_isLocked_IsLocked_Z;
        static Delegate cb_isRoot_IsRoot_Z;
        static Delegate cb_getParent_GetParent_Ltellh_com_recyclertreeview_lib_TreeNode_;
        static Delegate cb_setParent_SetParent_Ltellh_com_recyclertreeview_lib_TreeNode__V;
        static Delegate cb_addChild_AddChild_Ltellh_com_recyclertreeview_lib_TreeNode__Ltellh_com_recyclertreeview_lib_TreeNode_;
        static Delegate cb_collapse_Collapse_V;
        static Delegate cb_collapseAll_CollapseAll_V;
        static Delegate cb_expand_Expand_V;
        static Delegate cb_expandAll_ExpandAll_V;
        static Delegate cb_lock_Lock_Ltellh_com_recyclertreeview_lib_TreeNode_;
        static Delegate cb_prependChild_PrependChild_Ltellh_com_recyclertreeview_lib_TreeNode__Ltellh_com_recyclertreeview_lib_TreeNode_;
        static Delegate cb_prependFileChild_PrependFileChild_Ltellh_com_recyclertreeview_lib_TreeNode__Ltellh_com_recyclertreeview_lib_TreeNode_;
        static Delegate cb_prependFolderChild_PrependFolderChild_Ltellh_com_recyclertreeview_lib_TreeNode__Ltellh_com_recyclertreeview_lib_TreeNode_;
        static Delegate cb_removeChild_RemoveChild_Ltellh_com_recyclertreeview_lib_TreeNode__V;
        static Delegate cb_toggle_Toggle_Z;
        static Delegate cb_unlock_Unlock_Ltellh_com_recyclertreeview_lib_TreeNode_;

        // Raw JNI handle of the Java class, taken from the shared member table rather than looked
        // up again on each access.
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        // Used by the runtime to wrap a Java object that already exists, for example one returned
        // from a Java call. transfer says whether this wrapper now owns the given reference or
        // must leave it alone.
        protected TreeNode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Maps to the Java constructor that takes a single LayoutItemType argument. The base call
        // passes a zero handle so that this body can create and attach the Java object itself.
        [Register (".ctor", "(Ltellh/com/recyclertreeview_lib/LayoutItemType;)V", "")]
        public unsafe TreeNode (global::Java.Lang.Object content) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The signature string must match the Java constructor exactly. Otherwise the lookup
            // in the member table fails at run time.
            const string __id = "(Ltellh/com/recyclertreeview_lib/LayoutItemType;)V";

            // A handle can already be present when the Java side created this object and is
            // activating its managed peer. Continuing would build a second Java object and orphan
            // the first.
            if (Handle != IntPtr.Zero)
                return;

            // Creates a local JNI reference for content so it can be passed as an argument. The
            // finally block releases it whether or not construction throws.
            IntPtr native_content = JNIEnv.ToLocalJniHandle (content);
            try {
                // Holds the single constructor argument on the stack. This is enough because the
                // JNI call uses it synchronously and the array does not outlive this frame.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // Passing GetType() rather than typeof(TreeNode) lets a managed subclass get an
                // instance of its own Java class, not the base class.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                // The handle must be attached before FinishCreateInstance runs. Any
                // Java-to-managed callback made during the Java constructor then finds this
                // managed peer. TransferLocalRef hands the returned local reference over to the
                // wrapper.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes the two-step creation started above, running the Java constructor with
                // the same argument array.
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Local references are a limited per-frame resource, so the temporary one for
                // content is released as soon as the call is done.
                JNIEnv.DeleteLocalRef (native_content);
                // Keeps content reachable until the JNI call has finished with its handle.
                // Otherwise the managed wrapper could be collected mid-call.
                GC.KeepAlive (content);
            }
        }

        // Named as the connector in ChildList's getter Register attribute. The runtime calls it to
        // get the native entry point for Java's getChildList on managed subclasses. The delegate
        // is built once and then reused from the cb_ field.
        static Delegate GetGetChildListHandler ()
        {
            if (cb_getChildList_GetChildList_Ljava_util_List_ == null)
                cb_getChildList_GetChildList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetChildList));
            return cb_getChildList_GetChildList_Ljava_util_List_;
        }

        // Runs when Java calls getChildList on an object whose managed type overrides ChildList.
        // The this-reference belongs to the JNI call, hence DoNotTransfer. The list is returned as
        // a fresh local reference for the JVM to take.
        static IntPtr n_GetChildList (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<TreeNode>.ToLocalJniHandle (__this.ChildList);
        }

        // Connector for setChildList. It follows the same create-once pattern as the other
        // handlers and is named in the ChildList setter's Register attribute.
        static Delegate GetSetChildList_Ljava_util_List_Handler ()
        {
            if (cb_setChildList_SetChildList_Ljava_util_List__V == null)
                cb_setChildList_SetChildList_Ljava_util_List__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetChildList_Ljava_util_List_));
            return cb_setChildList_SetChildList_Ljava_util_List__V;
        }

        // Java-to-managed entry for setChildList. It wraps the incoming list handle without taking
        // ownership, because the caller still owns that reference, then assigns it through the
        // virtual property so an override receives it.
        static void n_SetChildList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_childList)
        {
            var __this = global::Java.Lang.Object.GetObject<TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var childList = JavaList<TreeNode>.FromJniHandle (native_childList, JniHandleOwnership.DoNotTransfer);
            __this.ChildList = childList;
        }

        // Each read and each write is a separate JNI call, so the result is not cached here.
        // Callers that loop over it should hold the returned list in a local variable.
        public virtual unsafe IList<TreeNode> ChildList {
            [Register ("getChildList", "()Ljava/util/List;", "GetGetChildListHandler")]
            get {
                const string __id = "getChildList.()Ljava/util/List;";
                // A virtual invocation, so a Java subclass override of getChildList is honoured.
                // No arguments are passed, hence null.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef lets the wrapper take the local reference returned by the call
                // instead of leaking it.
                return JavaList<TreeNode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setChildList", "(Ljava/util/List;)V", "GetSetChildList_Ljava_util_List_Handler")]
            set {
                const string __id = "setChildList.(Ljava/util/List;)V";
                // Converts the managed list into a JNI handle for the call. The local reference is
                // deleted in finally, and value is kept alive until the call returns.
                IntPtr native_value = JavaList<TreeNode>.ToLocalJniHandle (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                    GC.KeepAlive (value);
                }
            }
        }

        // Connector for getContent, named in the Content getter's Register attribute and created
        // on first request.
        static Delegate GetGetContentHandler ()
        {
            if (cb_getContent_GetContent_Ltellh_com_recyclertreeview_lib_LayoutItemType_ == null)
                cb_getContent_GetContent_Ltellh_com_recyclertreeview_lib_LayoutItemType_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetContent));
            return cb_getContent_GetContent_Ltellh_com_recyclertreeview_lib_LayoutItemType_;
        }

        // Java-to-managed entry for getContent. It reads the managed Content, which may be
        // overridden, and returns a new local reference to it.
        static IntPtr n_GetContent (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Content);
        }

        static Delegate GetSetContent_Ltellh_com_recyclertreeview_lib_LayoutItemType_Handler ()
        {
            if (cb_setContent_SetContent_Ltellh_com_recyclertreeview_lib_LayoutItemType__V == null)
                cb_setContent_SetContent_Ltellh_com_recyclertreeview_lib_LayoutItemType__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetContent_Ltellh_com_recyclertreeview_lib_LayoutItemType_));
            return cb_setContent_SetContent_Ltellh_com_recyclertreeview_lib_LayoutItemType__V;
        }

        // Java-to-managed entry for setContent. The incoming content is wrapped as a plain
        // Java.Lang.Object without taking ownership, because the Java caller keeps its reference.
        static void n_SetContent_Ltellh_com_recyclertreeview_lib_LayoutItemType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
        {
            var __this = global::Java.Lang.Object.GetObject<TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var content = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_content, JniHandleOwnership.DoNotTransfer);
            __this.Content = content;
        }

        // Typed as Java.Lang.Object because the generic parameter is erased. The Java signature
        // still expects a LayoutItemType, so values should be objects of that Java type.
        public virtual unsafe global::Java.Lang.Object Content {
            [Register ("getContent", "()Ltellh/com/recyclertreeview_lib/LayoutItemType;", "GetGetContentHandler")]
            get {
                const string __id = "getContent.()Ltellh/com/recyclertreeview_lib/LayoutItemType;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Wraps the returned reference as a plain Java.Lang.Object. Callers need a
                // JNI-aware cast such as JavaCast to reach the specific LayoutItemType
                // implementation.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setContent", "(Ltellh/com/recyclertreeview_lib/LayoutItemType;)V", "GetSetContent_Ltellh_com_recyclertreeview_lib_LayoutItemType_Handler")]
            set {
                const string __id = "setContent.(Ltellh/com/recyclertreeview_lib/LayoutItemType;)V";
                // Same handle handling as the constructor: take a local reference, pass it, delete
                // it in finally, and keep value alive until the call ends.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                    GC.KeepAlive (value);
                }
            }
        }

        // Connector for getHeight. The result is a primitive int, so the delegate type carries no
        // reference marshalling.
        static Delegate GetGetHeightHandler ()
        {
            if (cb_getHeight_GetHeight_I == null)
                cb_getHeight_GetHeight_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetHeight));
            return cb_getHeight_GetHeight_I;
        }

        // Java-to-managed entry for getHeight. It returns the managed Height directly, because an
        // int crosses JNI without any handle conversion.
        static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Height;
        }

        // Read-only here, because only a getter is registered. Each read calls into Java, so the
        // value reflects the tree's current state rather than a cached copy.
        public virtual unsafe int Height {
            [Register ("getHeight", "()I", "GetGetHeightHandler")]
            get {
                const string __id = "getHeight.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
        }

        // Connector for isExpand, named in the IsExpand getter's Register attribute.
        static Delegate GetIsExpandHandler ()
        {
            if (cb_isExpand_IsExpand_Z == null)
                cb_isExpand_IsExpand_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsExpand));
            return cb_isExpand_IsExpand_Z;
        }

        // Java-to-managed entry for isExpand. The bool result goes back to Java as a JNI boolean.
        static bool n_IsExpand (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsExpand;
        }

        // No setter is bound. The expand state can only change through Java-side methods such as
        // Expand, Collapse or Toggle, and this property reads whatever state results.
        public virtual unsafe bool IsExpand {
            [Register ("isExpand", "()Z", "GetIsExpandHandler")]
            get {
                const string __id = "isExpand.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        // Connector for isLeaf, created and cached like the other handlers.
        static Delegate GetIsLeafHandler ()
        {
            if (cb_isLeaf_IsLeaf_Z == null)
                cb_isLeaf_IsLeaf_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsLeaf));
            return cb_isLeaf_IsLeaf_Z;
        }

        // Java-to-managed entry for isLeaf on managed subclasses.
        static bool n_IsLeaf (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsLeaf;
        }

        // Read-only. The answer is computed by the Java object on each call, so it can change as
        // children are added or removed.
        public virtual unsafe bool IsLeaf {
            [Register ("isLeaf", "()Z", "GetIsLeafHandler")]
            get {
                const string __id = "isLeaf.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        // Connector for isLocked, named in the IsLocked getter's Register attribute.
        static Delegate GetIsLockedHandler ()
        {
            if (cb_isLocked_IsLocked_Z == null)
                cb_isLocked_IsLocked_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsLocked));
            return cb_isLocked_IsLocked_Z;
        }

        // Java-to-managed entry for isLocked on managed subclasses.
        static bool n_IsLocked (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsLocked;
        }

        // Read-only. The lock state is reached only through the Lock and Unlock methods below.
        public virtual unsafe bool IsLocked {
            [Register ("isLocked", "()Z", "GetIsLockedHandler")]
            get {
                const string __id = "isLocked.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        // Connector for isRoot, created once and cached in its cb_ field.
        static Delegate GetIsRootHandler ()
        {
            if (cb_isRoot_IsRoot_Z == null)
                cb_isRoot_IsRoot_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsRoot));
            return cb_isRoot_IsRoot_Z;
        }

        // Java-to-managed entry for isRoot on managed subclasses.
        static bool n_IsRoot (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsRoot;
        }

        // Read-only, answered by the Java object on each call.
        public virtual unsafe bool IsRoot {
            [Register ("isRoot", "()Z", "GetIsRootHandler")]
            get {
                const string __id = "isRoot.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        // Connector for getParent, named in the Parent getter's Register attribute.
        static Delegate GetGetParentHandler ()
        {
            if (cb_getParent_GetParent_Ltellh_com_recyclertreeview_lib_TreeNode_ == null)
                cb_getParent_GetParent_Ltellh_com_recyclertreeview_lib_TreeNode_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetParent));
            return cb_getParent_GetParent_Ltellh_com_recyclertreeview_lib_TreeNode_;
        }

        // Java-to-managed entry for getParent. It returns a new local reference to whatever the
        // managed Parent yields.
        static IntPtr n_GetParent (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Parent);
        }

        // Connector for setParent, named in the Parent setter's Register attribute.
        static Delegate GetSetParent_Ltellh_com_recyclertreeview_lib_TreeNode_Handler ()
        {
            if (cb_setParent_SetParent_Ltellh_com_recyclertreeview_lib_TreeNode__V == null)
                cb_setParent_SetParent_Ltellh_com_recyclertreeview_lib_TreeNode__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetParent_Ltellh_com_recyclertreeview_lib_TreeNode_));
            return cb_setParent_SetParent_Ltellh_com_recyclertreeview_lib_TreeNode__V;
        }

        // Java-to-managed entry for setParent. The parent handle is wrapped without taking
        // ownership, then assigned through the virtual property.
        static void n_SetParent_Ltellh_com_recyclertreeview_lib_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parent)
        {
            var __this = global::Java.Lang.Object.GetObject<TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var parent = global::Java.Lang.Object.GetObject<TreeNode> (native_parent, JniHandleOwnership.DoNotTransfer);
            __this.Parent = parent;
        }

        // Each get and set crosses into Java. Setting it here changes only what the Java object
        // stores; the shown code does not update either node's child list.
        public virtual unsafe TreeNode Parent {
            [Register ("getParent", "()Ltellh/com/recyclertreeview_lib/TreeNode;", "GetGetParentHandler")]
            get {
                const string __id = "getParent.()Ltellh/com/recyclertreeview_lib/TreeNode;";
                // A virtual invocation, so a Java override of getParent is honoured.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<TreeNode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setParent", "(Ltellh/com/recyclertreeview_lib/TreeNode;)V", "GetSetParent_Ltellh_com_recyclertreeview_lib_TreeNode_Handler")]
            set {
                const string __id = "setParent.(Ltellh/com/recyclertreeview_lib/TreeNode;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The existing handle is passed directly, with no new local reference, because
                    // value is already a Java peer. A null value becomes a zero handle, which JNI
                    // receives as Java null.
                    __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        // Connector for addChild. The delegate type takes one reference argument and returns a
        // reference.
        static Delegate GetAddChild_Ltellh_com_recyclertreeview_lib_TreeNode_Handler ()
        {
            if (cb_addChild_AddChild_Ltellh_com_recyclertreeview_lib_TreeNode__Ltellh_com_recyclertreeview_lib_TreeNode_ == null)
                cb_addChild_AddChild_Ltellh_com_recyclertreeview_lib_TreeNode__Ltellh_com_recyclertreeview_lib_TreeNode_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_AddChild_Ltellh_com_recyclertreeview_lib_TreeNode_));
            return cb_addChild_AddChild_Ltellh_com_recyclertreeview_lib_TreeNode__Ltellh_com_recyclertreeview_lib_TreeNode_;
        }

        // Java-to-managed entry for addChild. It wraps the node without owning its reference,
        // calls the virtual AddChild, and returns the result as a new local reference.
        static IntPtr n_AddChild_Ltellh_com_recyclertreeview_lib_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_node)
        {
            var __this = global::Java.Lang.Object.GetObject<TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var node = global::Java.Lang.Object.GetObject<TreeNode> (native_node, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.AddChild (node));
        }

        // Returns the TreeNode that the Java method returns. GetObject reuses an already
        // registered managed peer for that Java object, so if Java returns an existing node the
        // same wrapper comes back.
        [Register ("addChild", "(Ltellh/com/recyclertreeview_lib/TreeNode;)Ltellh/com/recyclertreeview_lib/TreeNode;", "GetAddChild_Ltellh_com_recyclertreeview_lib_TreeNode_Handler")]
        public virtual unsafe TreeNode AddChild (TreeNode node)
        {
            const string __id = "addChild.(Ltellh/com/recyclertreeview_lib/TreeNode;)Ltellh/com/recyclertreeview_lib/TreeNode;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null node is sent as Java null. How the Java method treats it is decided on
                // the Java side.
                __args [0] = new JniArgumentValue (node == null ? IntPtr.Zero : node.Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<TreeNode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps node reachable until Java has finished with its handle. No local reference
                // was created, so nothing needs deleting.
                GC.KeepAlive (node);
            }
        }

        // Connector for collapse. It takes no arguments and returns nothing.
        static Delegate GetCollapseHandler ()
        {
            if (cb_collapse_Collapse_V == null)
                cb_collapse_Collapse_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Collapse));
            return cb_collapse_Collapse_V;
        }

        // Java-to-managed entry for collapse, dispatching to the virtual Collapse so a managed
        // override runs.
        static void n_Collapse (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Collapse ();
        }

        // Forwards to the Java collapse method with no arguments. Any change to expand state is
        // visible afterwards through IsExpand.
        [Register ("collapse", "()V", "GetCollapseHandler")]
        public virtual unsafe void Collapse ()
        {
            const string __id = "collapse.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        // Connector for collapseAll, created and cached like the others.
        static Delegate GetCollapseAllHandler ()
        {
            if (cb_collapseAll_CollapseAll_V == null)
                cb_collapseAll_CollapseAll_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_CollapseAll));
            return cb_collapseAll_CollapseAll_V;
        }

        // Java-to-managed entry for collapseAll on managed subclasses.
        static void n_CollapseAll (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CollapseAll ();
        }

        // Forwards to Java collapseAll. The name string must match the registered Java method, or
        // the lookup fails at run time.
        [Register ("collapseAll", "()V", "GetCollapseAllHandler")]
        public virtual unsafe void CollapseAll ()
        {
            const string __id = "collapseAll.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        // Connector for expand, named in Expand's Register attribute.
        static Delegate GetExpandHandler ()
        {
            if (cb_expand_Expand_V == null)
                cb_expand_Expand_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Expand));
            return cb_expand_Expand_V;
        }

        // Java-to-managed entry for expand on managed subclasses.
        static void n_Expand (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Expand ();
        }

        // Forwards to Java expand with no arguments.
        [Register ("expand", "()V", "GetExpandHandler")]
        public virtual unsafe void Expand ()
        {
            const string __id = "expand.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        // Connector for expandAll, created and cached like the others.
        static Delegate GetExpandAllHandler ()
        {
            if (cb_expandAll_ExpandAll_V == null)
                cb_expandAll_ExpandAll_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_ExpandAll));
            return cb_expandAll_ExpandAll_V;
        }

        // Java-to-managed entry for expandAll on managed subclasses.
        static void n_ExpandAll (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ExpandAll ();
        }

        // Forwards to Java expandAll with no arguments.
        [Register ("expandAll", "()V", "GetExpandAllHandler")]
        public virtual unsafe void ExpandAll ()
        {
            const string __id = "expandAll.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        // Connector for lock. It takes no arguments and returns a reference.
        static Delegate GetLockHandler ()
        {
            if (cb_lock_Lock_Ltellh_com_recyclertreeview_lib_TreeNode_ == null)
                cb_lock_Lock_Ltellh_com_recyclertreeview_lib_TreeNode_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_Lock));
            return cb_lock_Lock_Ltellh_com_recyclertreeview_lib_TreeNode_;
        }

        // Java-to-managed entry for lock. The TreeNode returned by the managed Lock goes back to
        // Java as a new local reference.
        static IntPtr n_Lock (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Lock ());
        }

        // Returns whatever TreeNode the Java lock method returns. The effect on state is visible
        // through IsLocked.
        [Register ("lock", "()Ltellh/com/recyclertreeview_lib/TreeNode;", "GetLockHandler")]
        public virtual unsafe TreeNode Lock ()
        {
            const string __id = "lock.()Ltellh/com/recyclertreeview_lib/TreeNode;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<TreeNode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Connector for prependChild, named in PrependChild's Register attribute.
        static Delegate GetPrependChild_Ltellh_com_recyclertreeview_lib_TreeNode_Handler ()
        {
            if (cb_prependChild_PrependChild_Ltellh_com_recyclertreeview_lib_TreeNode__Ltellh_com_recyclertreeview_lib_TreeNode_ == null)
                cb_prependChild_PrependChild_Ltellh_com_recyclertreeview_lib_TreeNode__Ltellh_com_recyclertreeview_lib_TreeNode_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_PrependChild_Ltellh_com_recyclertreeview_lib_TreeNode_));
            return cb_prependChild_PrependChild_Ltellh_com_recyclertreeview_lib_TreeNode__Ltellh_com_recyclertreeview_lib_TreeNode_;
        }

        // Java-to-managed entry for prependChild, using the same ownership rules as the addChild
        // entry.
        static IntPtr n_PrependChild_Ltellh_com_recyclertreeview_lib_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_node)
        {
            var __this = global::Java.Lang.Object.GetObject<TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var node = global::Java.Lang.Object.GetObject<TreeNode> (native_node, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.PrependChild (node));
        }

        // Same marshalling as AddChild: the node's handle is passed directly and the returned
        // TreeNode is wrapped with TransferLocalRef.
        [Register ("prependChild", "(Ltellh/com/recyclertreeview_lib/TreeNode;)Ltellh/com/recyclertreeview_lib/TreeNode;", "GetPrependChild_Ltellh_com_recyclertreeview_lib_TreeNode_Handler")]
        public virtual unsafe TreeNode PrependChild (TreeNode node)
        {
            const string __id = "prependChild.(Ltellh/com/recyclertreeview_lib/TreeNode;)Ltellh/com/recyclertreeview_lib/TreeNode;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (node == null ? IntPtr.Zero : node.Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<TreeNode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (node);
            }
        }

        // Connector for prependFileChild, created and cached like the others.
        static Delegate GetPrependFileChild_Ltellh_com_recyclertreeview_lib_TreeNode_Handler ()
        {
            if (cb_prependFileChild_PrependFileChild_Ltellh_com_recyclertreeview_lib_TreeNode__Ltellh_com_recyclertreeview_lib_TreeNode_ == null)
                cb_prependFileChild_PrependFileChild_Ltellh_com_recyclertreeview_lib_TreeNode__Ltellh_com_recyclertreeview_lib_TreeNode_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_PrependFileChild_Ltellh_com_recyclertreeview_lib_TreeNode_));
            return cb_prependFileChild_PrependFileChild_Ltellh_com_recyclertreeview_lib_TreeNode__Ltellh_com_recyclertreeview_lib_TreeNode_;
        }

        // Java-to-managed entry for prependFileChild on managed subclasses.
        static IntPtr n_PrependFileChild_Ltellh_com_recyclertreeview_lib_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_node)
        {
            var __this = global::Java.Lang.Object.GetObject<TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var node = global::Java.Lang.Object.GetObject<TreeNode> (native_node, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.PrependFileChild (node));
        }

        // Forwards to Java prependFileChild. Only marshalling happens here, and the placement rule
        // lives on the Java side.
        [Register ("prependFileChild", "(Ltellh/com/recyclertreeview_lib/TreeNode;)Ltellh/com/recyclertreeview_lib/TreeNode;", "GetPrependFileChild_Ltellh_com_recyclertreeview_lib_TreeNode_Handler")]
        public virtual unsafe TreeNode PrependFileChild (TreeNode node)
        {
            const string __id = "prependFileChild.(Ltellh/com/recyclertreeview_lib/TreeNode;)Ltellh/com/recyclertreeview_lib/TreeNode;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (node == null ? IntPtr.Zero : node.Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<TreeNode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (node);
            }
        }

        // Connector for prependFolderChild, created and cached like the others.
        static Delegate GetPrependFolderChild_Ltellh_com_recyclertreeview_lib_TreeNode_Handler ()
        {
            if (cb_prependFolderChild_PrependFolderChild_Ltellh_com_recyclertreeview_lib_TreeNode__Ltellh_com_recyclertreeview_lib_TreeNode_ == null)
                cb_prependFolderChild_PrependFolderChild_Ltellh_com_recyclertreeview_lib_TreeNode__Ltellh_com_recyclertreeview_lib_TreeNode_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_PrependFolderChild_Ltellh_com_recyclertreeview_lib_TreeNode_));
            return cb_prependFolderChild_PrependFolderChild_Ltellh_com_recyclertreeview_lib_TreeNode__Ltellh_com_recyclertreeview_lib_TreeNode_;
        }

        // Java-to-managed entry for prependFolderChild on managed subclasses.
        static IntPtr n_PrependFolderChild_Ltellh_com_recyclertreeview_lib_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_node)
        {
            var __this = global::Java.Lang.Object.GetObject<TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var node = global::Java.Lang.Object.GetObject<TreeNode> (native_node, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.PrependFolderChild (node));
        }

        // Forwards to Java prependFolderChild, using the same argument and return handling as
        // PrependChild.
        [Register ("prependFolderChild", "(Ltellh/com/recyclertreeview_lib/TreeNode;)Ltellh/com/recyclertreeview_lib/TreeNode;", "GetPrependFolderChild_Ltellh_com_recyclertreeview_lib_TreeNode_Handler")]
        public virtual unsafe TreeNode PrependFolderChild (TreeNode node)
        {
            const string __id = "prependFolderChild.(Ltellh/com/recyclertreeview_lib/TreeNode;)Ltellh/com/recyclertreeview_lib/TreeNode;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (node == null ? IntPtr.Zero : node.Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<TreeNode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (node);
            }
        }

        // Connector for removeChild. It takes one reference argument and returns nothing.
        static Delegate GetRemoveChild_Ltellh_com_recyclertreeview_lib_TreeNode_Handler ()
        {
            if (cb_removeChild_RemoveChild_Ltellh_com_recyclertreeview_lib_TreeNode__V == null)
                cb_removeChild_RemoveChild_Ltellh_com_recyclertreeview_lib_TreeNode__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveChild_Ltellh_com_recyclertreeview_lib_TreeNode_));
            return cb_removeChild_RemoveChild_Ltellh_com_recyclertreeview_lib_TreeNode__V;
        }

        // Java-to-managed entry for removeChild. The node is wrapped without taking ownership
        // before the virtual RemoveChild is called.
        static void n_RemoveChild_Ltellh_com_recyclertreeview_lib_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_node)
        {
            var __this = global::Java.Lang.Object.GetObject<TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var node = global::Java.Lang.Object.GetObject<TreeNode> (native_node, JniHandleOwnership.DoNotTransfer);
            __this.RemoveChild (node);
        }

        // Forwards to Java removeChild. Nothing is returned, so any effect shows up through
        // ChildList and the node's Parent afterwards.
        [Register ("removeChild", "(Ltellh/com/recyclertreeview_lib/TreeNode;)V", "GetRemoveChild_Ltellh_com_recyclertreeview_lib_TreeNode_Handler")]
        public virtual unsafe void RemoveChild (TreeNode node)
        {
            const string __id = "removeChild.(Ltellh/com/recyclertreeview_lib/TreeNode;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (node == null ? IntPtr.Zero : node.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (node);
            }
        }

        // Connector for toggle, whose delegate returns a JNI boolean.
        static Delegate GetToggleHandler ()
        {
            if (cb_toggle_Toggle_Z == null)
                cb_toggle_Toggle_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_Toggle));
            return cb_toggle_Toggle_Z;
        }

        // Java-to-managed entry for toggle. It returns the managed Toggle's result to Java.
        static bool n_Toggle (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Toggle ();
        }

        // Returns the bool produced by Java toggle. What that bool means is defined by the Java
        // method.
        [Register ("toggle", "()Z", "GetToggleHandler")]
        public virtual unsafe bool Toggle ()
        {
            const string __id = "toggle.()Z";
            return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
        }

        // Connector for unlock, the counterpart of the lock handler.
        static Delegate GetUnlockHandler ()
        {
            if (cb_unlock_Unlock_Ltellh_com_recyclertreeview_lib_TreeNode_ == null)
                cb_unlock_Unlock_Ltellh_com_recyclertreeview_lib_TreeNode_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_Unlock));
            return cb_unlock_Unlock_Ltellh_com_recyclertreeview_lib_TreeNode_;
        }

        // Java-to-managed entry for unlock. It returns a new local reference to the managed
        // Unlock's result.
        static IntPtr n_Unlock (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<TreeNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Unlock ());
        }

        // Mirrors Lock, returning the TreeNode that Java unlock returns, wrapped with
        // TransferLocalRef.
        [Register ("unlock", "()Ltellh/com/recyclertreeview_lib/TreeNode;", "GetUnlockHandler")]
        public virtual unsafe TreeNode Unlock ()
        {
            const string __id = "unlock.()Ltellh/com/recyclertreeview_lib/TreeNode;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<TreeNode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
