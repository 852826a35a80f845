/*
 * Lets C# code drive a Java RecyclerView adapter for a tree of TreeNode items, registered as
 * tellh/com/recyclertreeview_lib/TreeViewAdapter. Each managed member forwards to the Java field
 * or method of the same name through the shared _members table. Arguments become JNI handles, and
 * local references are released once the call returns. Calls from Java into managed code arrive
 * through the static n_ callbacks; their delegates are built once by the connector methods named
 * in each Register attribute, which is how a C# subclass can override adapter methods. The Click,
 * LongClick and Toggle events share one weakly held IOnTreeNodeListenerImplementor, which is
 * installed through SetOnTreeNodeListener and fans each listener callback out to the C# handlers.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using Com.Fenlenor;
using Java.Interop;

namespace Velsanor.Com.Recyclertreeview_lib
{
	// Metadata.xml XPath class reference: path="/api/package[@name='velsanor.com.recyclertreeview_lib']/class[@name='TreeViewAdapter']"
	[global::Android.Runtime.Register("tellh/com/recyclertreeview_lib/TreeViewAdapter", DoNotGenerateAcw = true)]
    public class TreeViewAdapter : global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter, global::Android.Widget.IFilterable
    {
        /// <summary>
        /// Weak handle to the one listener implementor that the Click, LongClick and Toggle events
        /// share. EventHelper reuses the implementor while it is still alive and makes a new one
        /// when this is null or the target has been collected. As a result, all three events feed a
        /// single Java listener rather than installing three that would replace one another.
        /// </summary>
        private WeakReference weak_implementor_SetOnTreeNodeListener;

        // Metadata.xml XPath field reference: path="/api/package[@name='velsanor.com.recyclertreeview_lib']/class[@name='TreeViewAdapter']/field[@name='currentFolderNode']"
        [Register("currentFolderNode")]
        public TreeNode CurrentFolderNode
        {
            get
            {
                // Reads the Java instance field directly by its name and type signature; no getter
                // method is involved. The key string must match the Java field exactly, because
                // _members resolves and caches the field ID under it. TransferLocalRef gives the
                // returned local reference to the wrapper, so no separate delete is needed here. A
                // null Java field comes back as a zero handle, and GetObject turns that into a
                // null result.
                return Java.Lang.Object.GetObject<TreeNode>(_members.InstanceFields.GetObjectValue("currentFolderNode.Ltellh/com/recyclertreeview_lib/TreeNode;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Makes a local JNI reference for the new value. It is valid only in this call
                // frame and must be deleted in the finally block. JNI local references are a
                // limited per-thread resource, so repeated sets would otherwise pile them up.
                IntPtr native_currentFolderNode = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    // Wraps the raw handle in a JniObjectReference because the field setter takes
                    // that type. The Java field then holds its own reference to the object.
                    _members.InstanceFields.SetValue("currentFolderNode.Ltellh/com/recyclertreeview_lib/TreeNode;", this, new JniObjectReference(native_currentFolderNode));
                }
                finally
                {
                    // Runs even if SetValue throws, so the local reference is always released.
                    // Deleting this reference does not clear the field, which keeps its own
                    // reference.
                    JNIEnv.DeleteLocalRef(native_currentFolderNode);

                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='velsanor.com.recyclertreeview_lib']/class[@name='TreeViewAdapter']/field[@name='displayNodes']"
        [Register("displayNodes")]
        public IList DisplayNodes
        {
            get
            {
                // Reads the displayNodes field and wraps the Java list in a new JavaList on every
                // read. That wrapper forwards its operations to the Java list, so edits made
                // through the returned IList act on the list the Java adapter holds.
                return Android.Runtime.JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue("displayNodes.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Turns the IList into a local JNI reference so it can be stored in the Java
                // field; that reference is freed in the finally block.
                IntPtr native_displayNodes = Android.Runtime.JavaList.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("displayNodes.Ljava/util/List;", this, new JniObjectReference(native_displayNodes));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_displayNodes);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='velsanor.com.recyclertreeview_lib']/class[@name='TreeViewAdapter']/field[@name='displayNodesFull']"
        [Register("displayNodesFull")]
        public IList DisplayNodesFull
        {
            get
            {
                // Follows the same pattern as DisplayNodes but reads the separate displayNodesFull
                // field. Through these accessors the two fields are read and assigned
                // independently, so setting one leaves the other as it was.
                return Android.Runtime.JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue("displayNodesFull.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Local reference for the assigned list; it is released in the finally block
                // whether or not the field write succeeds.
                IntPtr native_displayNodesFull = Android.Runtime.JavaList.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("displayNodesFull.Ljava/util/List;", this, new JniObjectReference(native_displayNodesFull));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_displayNodesFull);

                }
            }
        }

        /// <summary>
        /// JNI class reference for the bound Java class. _members looks it up once and every
        /// instance shares it, so callers must not delete it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the Java.Lang.Object base class this type's member table, so field and method
        /// lookups resolve against TreeViewAdapter's Java class rather than a base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, this reports to the runtime which Java class and which
        /// managed type this binding covers. Both values come from the same _members table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// The runtime calls this constructor when it needs a C# wrapper for a Java adapter that
        /// already exists, for example one passed into an n_ callback. No Java constructor runs.
        /// The transfer argument says whether the wrapper takes over javaReference or only borrows
        /// it.
        /// </summary>
        protected TreeViewAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='velsanor.com.recyclertreeview_lib']/class[@name='TreeViewAdapter']/constructor[@name='TreeViewAdapter' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
        [Register(".ctor", "(Ljava/util/List;)V", "")]
        public unsafe TreeViewAdapter(IList<TreeViewBinder> viewBinders) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means the Java object already exists. That happens when Java code
            // created an instance of a C# subclass and the runtime is now building its managed
            // peer. Creating a second Java object here would leave the peer bound to the wrong
            // one.
            if (Handle != IntPtr.Zero)
                return;

            // Converts the managed list of view binders into a local JNI reference, which becomes
            // the only constructor argument.
            IntPtr native_viewBinders = JavaList<TreeViewBinder>.ToLocalJniHandle(viewBinders);
            try
            {
                // The argument array lives on the stack and is valid only while this constructor
                // runs. No pointer to it may be kept after the call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_viewBinders);
                // StartCreateInstance allocates the Java object based on this.GetType(), so a C#
                // subclass gets its own Java counterpart rather than the plain adapter class. The
                // Java constructor has not run yet at this point.
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/util/List;)V", this.GetType(), __args);
                // The handle has to be bound before FinishCreateInstance. The Java constructor may
                // call overridden methods that come back through the n_ callbacks, and those need
                // this peer to be registered already.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor that matches the (Ljava/util/List;)V signature, using
                // the argument array built above.
                _members.InstanceMethods.FinishCreateInstance("(Ljava/util/List;)V", this, __args);
            }
            finally
            {
                // Releases the local reference to the converted list. The Java object keeps
                // whatever references its constructor stored.
                JNIEnv.DeleteLocalRef(native_viewBinders);
                // Keeps viewBinders reachable until the JNI call has returned, so it cannot be
                // collected while Java is still reading the list made from it.
                GC.KeepAlive(viewBinders);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='velsanor.com.recyclertreeview_lib']/class[@name='TreeViewAdapter']/constructor[@name='TreeViewAdapter' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.util.List']]"
        [Register(".ctor", "(Ljava/util/List;Ljava/util/List;)V", "")]
        public unsafe TreeViewAdapter(IList<TreeNode> nodes, IList<TreeViewBinder> viewBinders) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same guard as in the one-list constructor: if the runtime already attached a Java
            // object, no second one is created.
            if (Handle != IntPtr.Zero)
                return;

            // Both lists become local references in parameter order, nodes first and viewBinders
            // second, matching the (Ljava/util/List;Ljava/util/List;)V signature.
            IntPtr native_nodes = JavaList<TreeNode>.ToLocalJniHandle(nodes);
            IntPtr native_viewBinders = JavaList<TreeViewBinder>.ToLocalJniHandle(viewBinders);
            try
            {
                // Two stack slots, one for each list argument. Their order must match the JNI
                // signature string used below.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_nodes);
                __args[1] = new JniArgumentValue(native_viewBinders);
                // Same two-step creation as the one-list constructor: allocate the object, bind
                // the handle, then run the Java constructor.
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/util/List;Ljava/util/List;)V", this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/util/List;Ljava/util/List;)V", this, __args);
            }
            finally
            {
                // Both local references are deleted whatever the outcome, including when
                // StartCreateInstance or FinishCreateInstance throws.
                JNIEnv.DeleteLocalRef(native_nodes);
                JNIEnv.DeleteLocalRef(native_viewBinders);
                // Keeps both managed lists alive until the Java constructor has finished with the
                // references made from them.
                GC.KeepAlive(nodes);
                GC.KeepAlive(viewBinders);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to getDisplayNodesIterator on a C# subclass. A static
        /// field keeps it reachable for as long as Java may call through the native method it
        /// backs.
        /// </summary>
        static Delegate cb_getDisplayNodesIterator_GetDisplayNodesIterator_Ljava_util_Iterator_;
        /// <summary>
        /// Connector named in the Register attribute of DisplayNodesIterator. The runtime finds it
        /// by that name when it registers native methods for a subclass that overrides the
        /// property. The null check builds the delegate only on first use.
        /// </summary>
        static Delegate GetGetDisplayNodesIteratorHandler()
        {
            if (cb_getDisplayNodesIterator_GetDisplayNodesIterator_Ljava_util_Iterator_ == null)
                cb_getDisplayNodesIterator_GetDisplayNodesIterator_Ljava_util_Iterator_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetDisplayNodesIterator);
            return cb_getDisplayNodesIterator_GetDisplayNodesIterator_Ljava_util_Iterator_;
        }

        /// <summary>
        /// Java enters here when a C# subclass overrides getDisplayNodesIterator. The caller owns
        /// native__this, so the peer is looked up with DoNotTransfer. The managed property is then
        /// read, and its result goes back as a new local reference that JNI hands to the Java
        /// caller.
        /// </summary>
        static IntPtr n_GetDisplayNodesIterator(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DisplayNodesIterator);
        }

        /// <summary>
        /// Returns an iterator from the Java method getDisplayNodesIterator; a subclass can
        /// override it, and Java will then reach the override through n_GetDisplayNodesIterator.
        /// </summary>
        public virtual unsafe global::Java.Util.IIterator DisplayNodesIterator
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='velsanor.com.recyclertreeview_lib']/class[@name='TreeViewAdapter']/method[@name='getDisplayNodesIterator' and count(parameter)=0]"
            [Register("getDisplayNodesIterator", "()Ljava/util/Iterator;", "GetGetDisplayNodesIteratorHandler")]
            get
            {
                // When the object is exactly this type, the call is dispatched virtually. For a C#
                // subclass, the helper calls this class's Java method non-virtually, so a base
                // call made from inside an override does not loop back into that override.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getDisplayNodesIterator.()Ljava/util/Iterator;", this, null);
                // The result is a new local reference that the wrapper takes over; a null Java
                // iterator becomes null here.
                return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to getFileBrowser on a C# subclass. It is kept in a
        /// static field so it stays reachable.
        /// </summary>
        static Delegate cb_getFileBrowser_GetFileBrowser_Lcom_fenlenor_FileBrowserView_;
        /// <summary>
        /// Connector named in the Register attribute of the FileBrowser getter; it builds the
        /// delegate on first use.
        /// </summary>
        static Delegate GetGetFileBrowserHandler()
        {
            if (cb_getFileBrowser_GetFileBrowser_Lcom_fenlenor_FileBrowserView_ == null)
                cb_getFileBrowser_GetFileBrowser_Lcom_fenlenor_FileBrowserView_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetFileBrowser);
            return cb_getFileBrowser_GetFileBrowser_Lcom_fenlenor_FileBrowserView_;
        }

        /// <summary>
        /// Java-to-managed entry for getFileBrowser. It borrows native__this, reads the managed
        /// property, which may be an override, and returns a fresh local reference to Java.
        /// </summary>
        static IntPtr n_GetFileBrowser(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FileBrowser);
        }

        /// <summary>
        /// Cached delegate for the setFileBrowser callback, kept for the same reason as the
        /// getter's.
        /// </summary>
        static Delegate cb_setFileBrowser_SetFileBrowser_Lcom_fenlenor_FileBrowserView__V;
#pragma warning disable 0169
        static Delegate GetSetFileBrowser_Lcom_fenlenor_FileBrowserView_Handler()
        {
            if (cb_setFileBrowser_SetFileBrowser_Lcom_fenlenor_FileBrowserView__V == null)
                cb_setFileBrowser_SetFileBrowser_Lcom_fenlenor_FileBrowserView__V = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetFileBrowser_Lcom_fenlenor_FileBrowserView_);
            return cb_setFileBrowser_SetFileBrowser_Lcom_fenlenor_FileBrowserView__V;
        }
        /// <summary>
        /// Java-to-managed entry for setFileBrowser. Both handles are borrowed from the Java
        /// caller, so each wrapper is built with DoNotTransfer before the managed setter runs.
        /// </summary>
        static void n_SetFileBrowser_Lcom_fenlenor_FileBrowserView_(IntPtr jnienv, IntPtr native__this, IntPtr native_fb)
        {
            Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter @this = Java.Lang.Object.GetObject<Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Fenlenor.FileBrowserView fb = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView>(native_fb, JniHandleOwnership.DoNotTransfer);
            @this.FileBrowser = fb;
        }
#pragma warning restore 0169

        /// <summary>
        /// Gets and sets the FileBrowserView the Java adapter refers to, through the Java
        /// getFileBrowser and setFileBrowser methods.
        /// </summary>
        public virtual unsafe global::Com.Fenlenor.FileBrowserView FileBrowser
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='velsanor.com.recyclertreeview_lib']/class[@name='TreeViewAdapter']/method[@name='getFileBrowser' and count(parameter)=0]"
            [Register("getFileBrowser", "()Lcom/fenlenor/FileBrowserView;", "GetGetFileBrowserHandler")]
            get
            {
                // The getter is dispatched the same way as DisplayNodesIterator, through a virtual
                // invoke keyed by name and signature.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getFileBrowser.()Lcom/fenlenor/FileBrowserView;", this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='velsanor.com.recyclertreeview_lib']/class[@name='TreeViewAdapter']/method[@name='setFileBrowser' and count(parameter)=1 and parameter[1][@type='com.fenlenor.FileBrowserView']]"
            [Register("setFileBrowser", "(Lcom/fenlenor/FileBrowserView;)V", "GetSetFileBrowser_Lcom_fenlenor_FileBrowserView_Handler")]
            set
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null browser is passed as a zero handle, which JNI delivers to the Java
                    // setter as null.
                    __args[0] = new JniArgumentValue((object)value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setFileBrowser.(Lcom/fenlenor/FileBrowserView;)V", this, __args);
                }
                finally
                {
                    // Keeps the managed browser wrapper alive until the Java setter has returned,
                    // so its handle stays valid during the call.
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to getFilter on a C# subclass.
        /// </summary>
        static Delegate cb_getFilter_GetFilter_Landroid_widget_Filter_;
        /// <summary>
        /// Connector named in the Register attribute of Filter.
        /// </summary>
        static Delegate GetGetFilterHandler()
        {
            if (cb_getFilter_GetFilter_Landroid_widget_Filter_ == null)
                cb_getFilter_GetFilter_Landroid_widget_Filter_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetFilter);
            return cb_getFilter_GetFilter_Landroid_widget_Filter_;
        }

        /// <summary>
        /// Java-to-managed entry for getFilter. It reads the managed Filter property and returns a
        /// new local reference to the Java caller.
        /// </summary>
        static IntPtr n_GetFilter(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Filter);
        }

        /// <summary>
        /// Implements Android.Widget.IFilterable by returning the Java adapter's Filter. Each read
        /// calls getFilter again, so whether the same object comes back depends on the Java method.
        /// </summary>
        public virtual unsafe global::Android.Widget.Filter Filter
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='velsanor.com.recyclertreeview_lib']/class[@name='TreeViewAdapter']/method[@name='getFilter' and count(parameter)=0]"
            [Register("getFilter", "()Landroid/widget/Filter;", "GetGetFilterHandler")]
            get
            {
                // Calls getFilter with no arguments; the returned local reference is taken over by
                // the wrapper on the next line.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getFilter.()Landroid/widget/Filter;", this, null);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Filter>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to getItemCount on a C# subclass.
        /// </summary>
        static Delegate cb_getItemCount_GetItemCount_I;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute of ItemCount.
        /// </summary>
        static Delegate GetGetItemCountHandler()
        {
            if (cb_getItemCount_GetItemCount_I == null)
                cb_getItemCount_GetItemCount_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetItemCount);
            return cb_getItemCount_GetItemCount_I;
        }

        /// <summary>
        /// RecyclerView's Java code asks for the count here when a C# subclass overrides ItemCount.
        /// The int passes back unchanged.
        /// </summary>
        static int n_GetItemCount(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ItemCount;
        }
#pragma warning restore 0169

        /// <summary>
        /// Overrides the AndroidX adapter's ItemCount and returns whatever the Java getItemCount
        /// method reports.
        /// </summary>
        public override unsafe int ItemCount
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='velsanor.com.recyclertreeview_lib']/class[@name='TreeViewAdapter']/method[@name='getItemCount' and count(parameter)=0]"
            [Register("getItemCount", "()I", "GetGetItemCountHandler")]
            get
            {
                // Java's int comes back directly as Int32, with no handle or reference to manage.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getItemCount.()I", this, null);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to collapseAll on a C# subclass.
        /// </summary>
        static Delegate cb_collapseAll_CollapseAll_V;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute of CollapseAll.
        /// </summary>
        static Delegate GetCollapseAllHandler()
        {
            if (cb_collapseAll_CollapseAll_V == null)
                cb_collapseAll_CollapseAll_V = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_CollapseAll);
            return cb_collapseAll_CollapseAll_V;
        }

        /// <summary>
        /// Java-to-managed entry for collapseAll. It has no arguments beyond the borrowed this
        /// reference.
        /// </summary>
        static void n_CollapseAll(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CollapseAll();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='velsanor.com.recyclertreeview_lib']/class[@name='TreeViewAdapter']/method[@name='collapseAll' and count(parameter)=0]"
        [Register("collapseAll", "()V", "GetCollapseAllHandler")]
        public virtual unsafe void CollapseAll()
        {
            // Calls the Java collapseAll method with no arguments, using the same dispatch rule as
            // the other virtual invokes.
            _members.InstanceMethods.InvokeVirtualVoidMethod("collapseAll.()V", this, null);
        }

        /// <summary>
        /// Cached delegate for Java calls to collapseBrotherNode on a C# subclass.
        /// </summary>
        static Delegate cb_collapseBrotherNode_CollapseBrotherNode_Ltellh_com_recyclertreeview_lib_TreeNode__V;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute of CollapseBrotherNode.
        /// </summary>
        static Delegate GetCollapseBrotherNode_Ltellh_com_recyclertreeview_lib_TreeNode_Handler()
        {
            if (cb_collapseBrotherNode_CollapseBrotherNode_Ltellh_com_recyclertreeview_lib_TreeNode__V == null)
                cb_collapseBrotherNode_CollapseBrotherNode_Ltellh_com_recyclertreeview_lib_TreeNode__V = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_CollapseBrotherNode_Ltellh_com_recyclertreeview_lib_TreeNode_);
            return cb_collapseBrotherNode_CollapseBrotherNode_Ltellh_com_recyclertreeview_lib_TreeNode__V;
        }

        /// <summary>
        /// Java-to-managed entry for collapseBrotherNode. The adapter and the node are both
        /// borrowed handles, so neither wrapper takes ownership.
        /// </summary>
        static void n_CollapseBrotherNode_Ltellh_com_recyclertreeview_lib_TreeNode_(IntPtr jnienv, IntPtr native__this, IntPtr native_pNode)
        {
            Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter @this = Java.Lang.Object.GetObject<Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Velsanor.Com.Recyclertreeview_lib.TreeNode pNode = global::Java.Lang.Object.GetObject<Velsanor.Com.Recyclertreeview_lib.TreeNode>(native_pNode, JniHandleOwnership.DoNotTransfer);
            @this.CollapseBrotherNode(pNode);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='velsanor.com.recyclertreeview_lib']/class[@name='TreeViewAdapter']/method[@name='collapseBrotherNode' and count(parameter)=1 and parameter[1][@type='velsanor.com.recyclertreeview_lib.TreeNode']]"
        [Register("collapseBrotherNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;)V", "GetCollapseBrotherNode_Ltellh_com_recyclertreeview_lib_TreeNode_Handler")]
        public virtual unsafe void CollapseBrotherNode(TreeNode pNode)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null node is sent as a zero handle, which Java receives as null.
                __args[0] = new JniArgumentValue((object)pNode == null ? IntPtr.Zero : ((Java.Lang.Object)pNode).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("collapseBrotherNode.(Ltellh/com/recyclertreeview_lib/TreeNode;)V", this, __args);
            } finally {
                // Keeps pNode alive until the Java call returns, so its handle is not released
                // mid-call.
                GC.KeepAlive(pNode);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to collapseNode on a C# subclass.
        /// </summary>
        static Delegate cb_collapseNode_CollapseNode_Ltellh_com_recyclertreeview_lib_TreeNode__V;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute of CollapseNode.
        /// </summary>
        static Delegate GetCollapseNode_Ltellh_com_recyclertreeview_lib_TreeNode_Handler()
        {
            if (cb_collapseNode_CollapseNode_Ltellh_com_recyclertreeview_lib_TreeNode__V == null)
                cb_collapseNode_CollapseNode_Ltellh_com_recyclertreeview_lib_TreeNode__V = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_CollapseNode_Ltellh_com_recyclertreeview_lib_TreeNode_);
            return cb_collapseNode_CollapseNode_Ltellh_com_recyclertreeview_lib_TreeNode__V;
        }

        /// <summary>
        /// Java-to-managed entry for collapseNode. It borrows both handles and calls CollapseNode,
        /// which may be a C# override.
        /// </summary>
        static void n_CollapseNode_Ltellh_com_recyclertreeview_lib_TreeNode_(IntPtr jnienv, IntPtr native__this, IntPtr native_pNode)
        {
            Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter @this = Java.Lang.Object.GetObject<Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Velsanor.Com.Recyclertreeview_lib.TreeNode pNode = global::Java.Lang.Object.GetObject<Velsanor.Com.Recyclertreeview_lib.TreeNode>(native_pNode, JniHandleOwnership.DoNotTransfer);
            @this.CollapseNode(pNode);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='velsanor.com.recyclertreeview_lib']/class[@name='TreeViewAdapter']/method[@name='collapseNode' and count(parameter)=1 and parameter[1][@type='velsanor.com.recyclertreeview_lib.TreeNode']]"
        [Register("collapseNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;)V", "GetCollapseNode_Ltellh_com_recyclertreeview_lib_TreeNode_Handler")]
        public virtual unsafe void CollapseNode(TreeNode pNode)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null node is passed to Java as null, in the same way as in
                // CollapseBrotherNode.
                __args[0] = new JniArgumentValue((object)pNode == null ? IntPtr.Zero : ((Java.Lang.Object)pNode).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("collapseNode.(Ltellh/com/recyclertreeview_lib/TreeNode;)V", this, __args);
            } finally {
                GC.KeepAlive(pNode);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to expandNode on a C# subclass.
        /// </summary>
        static Delegate cb_expandNode_ExpandNode_Ltellh_com_recyclertreeview_lib_TreeNode__V;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute of ExpandNode.
        /// </summary>
        static Delegate GetExpandNode_Ltellh_com_recyclertreeview_lib_TreeNode_Handler()
        {
            if (cb_expandNode_ExpandNode_Ltellh_com_recyclertreeview_lib_TreeNode__V == null)
                cb_expandNode_ExpandNode_Ltellh_com_recyclertreeview_lib_TreeNode__V = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_ExpandNode_Ltellh_com_recyclertreeview_lib_TreeNode_);
            return cb_expandNode_ExpandNode_Ltellh_com_recyclertreeview_lib_TreeNode__V;
        }

        /// <summary>
        /// Java-to-managed entry for expandNode. It borrows both handles before calling the managed
        /// method.
        /// </summary>
        static void n_ExpandNode_Ltellh_com_recyclertreeview_lib_TreeNode_(IntPtr jnienv, IntPtr native__this, IntPtr native_pNode)
        {
            Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter @this = Java.Lang.Object.GetObject<Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Velsanor.Com.Recyclertreeview_lib.TreeNode pNode = global::Java.Lang.Object.GetObject<Velsanor.Com.Recyclertreeview_lib.TreeNode>(native_pNode, JniHandleOwnership.DoNotTransfer);
            @this.ExpandNode(pNode);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='velsanor.com.recyclertreeview_lib']/class[@name='TreeViewAdapter']/method[@name='expandNode' and count(parameter)=1 and parameter[1][@type='velsanor.com.recyclertreeview_lib.TreeNode']]"
        [Register("expandNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;)V", "GetExpandNode_Ltellh_com_recyclertreeview_lib_TreeNode_Handler")]
        public virtual unsafe void ExpandNode(TreeNode pNode)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The node's handle, or zero for null, is the single argument to the Java
                // expandNode method.
                __args[0] = new JniArgumentValue((object)pNode == null ? IntPtr.Zero : ((Java.Lang.Object)pNode).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("expandNode.(Ltellh/com/recyclertreeview_lib/TreeNode;)V", this, __args);
            } finally {
                GC.KeepAlive(pNode);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to ifCollapseChildWhileCollapseParent on a C# subclass.
        /// </summary>
        static Delegate cb_ifCollapseChildWhileCollapseParent_IfCollapseChildWhileCollapseParent_Z_V;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute of IfCollapseChildWhileCollapseParent.
        /// </summary>
        static Delegate GetIfCollapseChildWhileCollapseParent_ZHandler()
        {
            if (cb_ifCollapseChildWhileCollapseParent_IfCollapseChildWhileCollapseParent_Z_V == null)
                cb_ifCollapseChildWhileCollapseParent_IfCollapseChildWhileCollapseParent_Z_V = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_IfCollapseChildWhileCollapseParent_Z);
            return cb_ifCollapseChildWhileCollapseParent_IfCollapseChildWhileCollapseParent_Z_V;
        }

        /// <summary>
        /// The flag arrives from Java as a plain bool, so only the adapter needs a lookup.
        /// </summary>
        static void n_IfCollapseChildWhileCollapseParent_Z(IntPtr jnienv, IntPtr native__this, bool toCollapseChild)
        {
            Java.Lang.Object.GetObject<Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IfCollapseChildWhileCollapseParent(toCollapseChild);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='velsanor.com.recyclertreeview_lib']/class[@name='TreeViewAdapter']/method[@name='ifCollapseChildWhileCollapseParent' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("ifCollapseChildWhileCollapseParent", "(Z)V", "GetIfCollapseChildWhileCollapseParent_ZHandler")]
        public virtual unsafe void IfCollapseChildWhileCollapseParent(bool toCollapseChild)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // The bool is passed as a JNI boolean to match the (Z)V signature. No reference is
            // created, so there is no cleanup or KeepAlive.
            __args[0] = new JniArgumentValue(toCollapseChild);
            _members.InstanceMethods.InvokeVirtualVoidMethod("ifCollapseChildWhileCollapseParent.(Z)V", this, __args);
        }

        /// <summary>
        /// Cached delegate for Java calls to the two-argument onBindViewHolder on a C# subclass.
        /// </summary>
        static Delegate cb_onBindViewHolder_OnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I_V;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute of the two-argument OnBindViewHolder.
        /// </summary>
        static Delegate GetOnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IHandler()
        {
            if (cb_onBindViewHolder_OnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I_V == null)
                cb_onBindViewHolder_OnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I_V = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>)n_OnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I);
            return cb_onBindViewHolder_OnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I_V;
        }

        /// <summary>
        /// RecyclerView's Java code enters here to bind a C# subclass's holder. The holder is
        /// borrowed and position passes through unchanged as an int.
        /// </summary>
        static void n_OnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I(IntPtr jnienv, IntPtr native__this, IntPtr native_holder, int position)
        {
            Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter @this = Java.Lang.Object.GetObject<Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder = global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder>(native_holder, JniHandleOwnership.DoNotTransfer);
            @this.OnBindViewHolder(holder, position);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='velsanor.com.recyclertreeview_lib']/class[@name='TreeViewAdapter']/method[@name='onBindViewHolder' and count(parameter)=2 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder'] and parameter[2][@type='int']]"
        [Register("onBindViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", "GetOnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IHandler")]
        public override unsafe void OnBindViewHolder(AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder, int position)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // The holder goes first and position second, matching the (ViewHolder;I)V
                // signature.
                __args[0] = new JniArgumentValue((object)holder == null ? IntPtr.Zero : ((Java.Lang.Object)holder).Handle);
                __args[1] = new JniArgumentValue(position);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onBindViewHolder.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", this, __args);
            } finally {
                // Keeps the holder wrapper alive until the Java method has returned.
                GC.KeepAlive(holder);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to the three-argument onBindViewHolder on a C# subclass.
        /// </summary>
        static Delegate cb_onBindViewHolder_OnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List__V;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute of the payload overload of OnBindViewHolder.
        /// </summary>
        static Delegate GetOnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_Handler()
        {
            if (cb_onBindViewHolder_OnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List__V == null)
                cb_onBindViewHolder_OnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List__V = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>)n_OnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_);
            return cb_onBindViewHolder_OnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List__V;
        }

        /// <summary>
        /// Java-to-managed entry for the payload overload. The holder and the payload list are both
        /// borrowed from the Java caller.
        /// </summary>
        static void n_OnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_holder, int position, IntPtr native_payloads)
        {
            Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter @this = Java.Lang.Object.GetObject<Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder = global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder>(native_holder, JniHandleOwnership.DoNotTransfer);
            // The payload list is wrapped without taking ownership. The nullable type lets a
            // managed override receive null.
            IList<Java.Lang.Object>? payloads = Android.Runtime.JavaList<Java.Lang.Object>.FromJniHandle(native_payloads, JniHandleOwnership.DoNotTransfer);
            @this.OnBindViewHolder(holder, position, payloads);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='velsanor.com.recyclertreeview_lib']/class[@name='TreeViewAdapter']/method[@name='onBindViewHolder' and count(parameter)=3 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List&lt;java.lang.Object&gt;']]"
        [Register("onBindViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ILjava/util/List;)V", "GetOnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ILjava_util_List_Handler")]
        public virtual unsafe void OnBindViewHolder(AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder, int position, IList<Java.Lang.Object>? payloads)
        {
            // The payloads are converted before the try block, so if this conversion throws there
            // is no local reference yet to delete.
            IntPtr native_payloads = JavaList<Java.Lang.Object>.ToLocalJniHandle(payloads);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((object)holder == null ? IntPtr.Zero : ((Java.Lang.Object)holder).Handle);
                __args[1] = new JniArgumentValue(position);
                // Third argument, matching the ILjava/util/List; part of the signature.
                __args[2] = new JniArgumentValue(native_payloads);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onBindViewHolder.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;ILjava/util/List;)V", this, __args);
            } finally {
                // Frees the local reference to the payload list. The holder needs no delete
                // because its handle belongs to its wrapper.
                JNIEnv.DeleteLocalRef(native_payloads);
                GC.KeepAlive(holder);
                GC.KeepAlive(payloads);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to onCreateViewHolder on a C# subclass.
        /// </summary>
        static Delegate cb_onCreateViewHolder_OnCreateViewHolder_Landroid_view_ViewGroup_I_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute of OnCreateViewHolder.
        /// </summary>
        static Delegate GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler()
        {
            if (cb_onCreateViewHolder_OnCreateViewHolder_Landroid_view_ViewGroup_I_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ == null)
                cb_onCreateViewHolder_OnCreateViewHolder_Landroid_view_ViewGroup_I_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>)n_OnCreateViewHolder_Landroid_view_ViewGroup_I);
            return cb_onCreateViewHolder_OnCreateViewHolder_Landroid_view_ViewGroup_I_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_;
        }

        /// <summary>
        /// Java enters here when a C# subclass overrides onCreateViewHolder. The parent is
        /// borrowed, and viewType passes through as an int.
        /// </summary>
        static IntPtr n_OnCreateViewHolder_Landroid_view_ViewGroup_I(IntPtr jnienv, IntPtr native__this, IntPtr native_parent, int viewType)
        {
            Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter @this = Java.Lang.Object.GetObject<Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Android.Views.ViewGroup parent = global::Java.Lang.Object.GetObject<Android.Views.ViewGroup>(native_parent, JniHandleOwnership.DoNotTransfer);
            // The created holder goes back to Java as a new local reference, which JNI releases
            // once the native method returns.
            return JNIEnv.ToLocalJniHandle(@this.OnCreateViewHolder(parent, viewType));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='velsanor.com.recyclertreeview_lib']/class[@name='TreeViewAdapter']/method[@name='onCreateViewHolder' and count(parameter)=2 and parameter[1][@type='android.view.ViewGroup'] and parameter[2][@type='int']]"
        [Register("onCreateViewHolder", "(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler")]
        public override unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder OnCreateViewHolder(Android.Views.ViewGroup parent, int viewType)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((object)parent == null ? IntPtr.Zero : ((Java.Lang.Object)parent).Handle);
                __args[1] = new JniArgumentValue(viewType);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("onCreateViewHolder.(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", this, __args);
                // The Java result is a new local reference, and the returned wrapper takes it
                // over.
                return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the parent ViewGroup alive until the Java method has returned.
                GC.KeepAlive(parent);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to the no-argument refresh on a C# subclass.
        /// </summary>
        static Delegate cb_refresh_Refresh_V;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute of the no-argument Refresh.
        /// </summary>
        static Delegate GetRefreshHandler()
        {
            if (cb_refresh_Refresh_V == null)
                cb_refresh_Refresh_V = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Refresh);
            return cb_refresh_Refresh_V;
        }

        /// <summary>
        /// Java-to-managed entry for the no-argument refresh.
        /// </summary>
        static void n_Refresh(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Refresh();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='velsanor.com.recyclertreeview_lib']/class[@name='TreeViewAdapter']/method[@name='refresh' and count(parameter)=0]"
        [Register("refresh", "()V", "GetRefreshHandler")]
        public virtual unsafe void Refresh()
        {
            // Calls the Java no-argument refresh method. The overload that takes a list is a
            // separate Java method with its own signature key.
            _members.InstanceMethods.InvokeVirtualVoidMethod("refresh.()V", this, null);
        }

        /// <summary>
        /// Cached delegate for Java calls to refresh(List) on a C# subclass.
        /// </summary>
        static Delegate cb_refresh_Refresh_Ljava_util_List__V;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute of Refresh(IList&lt;TreeNode&gt;).
        /// </summary>
        static Delegate GetRefresh_Ljava_util_List_Handler()
        {
            if (cb_refresh_Refresh_Ljava_util_List__V == null)
                cb_refresh_Refresh_Ljava_util_List__V = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_Refresh_Ljava_util_List_);
            return cb_refresh_Refresh_Ljava_util_List__V;
        }

        /// <summary>
        /// Java-to-managed entry for refresh(List). The node list is wrapped without taking
        /// ownership before the managed method is called.
        /// </summary>
        static void n_Refresh_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_treeNodes)
        {
            Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter @this = Java.Lang.Object.GetObject<Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IList<Velsanor.Com.Recyclertreeview_lib.TreeNode> treeNodes = Android.Runtime.JavaList<Velsanor.Com.Recyclertreeview_lib.TreeNode>.FromJniHandle(native_treeNodes, JniHandleOwnership.DoNotTransfer);
            @this.Refresh(treeNodes);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='velsanor.com.recyclertreeview_lib']/class[@name='TreeViewAdapter']/method[@name='refresh' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;velsanor.com.recyclertreeview_lib.TreeNode&gt;']]"
        [Register("refresh", "(Ljava/util/List;)V", "GetRefresh_Ljava_util_List_Handler")]
        public virtual unsafe void Refresh(IList<TreeNode> treeNodes)
        {
            // Converts the node list into a local JNI reference for the call; it is freed in the
            // finally block.
            IntPtr native_treeNodes = JavaList<TreeNode>.ToLocalJniHandle(treeNodes);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_treeNodes);
                _members.InstanceMethods.InvokeVirtualVoidMethod("refresh.(Ljava/util/List;)V", this, __args);
            } finally {
                // Releases the list reference whether or not the Java call throws.
                JNIEnv.DeleteLocalRef(native_treeNodes);
                GC.KeepAlive(treeNodes);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to setOnTreeNodeListener on a C# subclass.
        /// </summary>
        static Delegate cb_setOnTreeNodeListener_SetOnTreeNodeListener_Ltellh_com_recyclertreeview_lib_TreeViewAdapter_OnTreeNodeListener__V;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute of SetOnTreeNodeListener.
        /// </summary>
        static Delegate GetSetOnTreeNodeListener_Ltellh_com_recyclertreeview_lib_TreeViewAdapter_OnTreeNodeListener_Handler()
        {
            if (cb_setOnTreeNodeListener_SetOnTreeNodeListener_Ltellh_com_recyclertreeview_lib_TreeViewAdapter_OnTreeNodeListener__V == null)
                cb_setOnTreeNodeListener_SetOnTreeNodeListener_Ltellh_com_recyclertreeview_lib_TreeViewAdapter_OnTreeNodeListener__V = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetOnTreeNodeListener_Ltellh_com_recyclertreeview_lib_TreeViewAdapter_OnTreeNodeListener_);
            return cb_setOnTreeNodeListener_SetOnTreeNodeListener_Ltellh_com_recyclertreeview_lib_TreeViewAdapter_OnTreeNodeListener__V;
        }

        /// <summary>
        /// Java-to-managed entry for setOnTreeNodeListener. The listener is looked up as
        /// IOnTreeNodeListener, so a Java-created listener comes back wrapped in
        /// IOnTreeNodeListenerInvoker.
        /// </summary>
        static void n_SetOnTreeNodeListener_Ltellh_com_recyclertreeview_lib_TreeViewAdapter_OnTreeNodeListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_onTreeNodeListener)
        {
            Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter @this = Java.Lang.Object.GetObject<Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter.IOnTreeNodeListener onTreeNodeListener = global::Java.Lang.Object.GetObject<Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter.IOnTreeNodeListener>(native_onTreeNodeListener, JniHandleOwnership.DoNotTransfer);
            @this.SetOnTreeNodeListener(onTreeNodeListener);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='velsanor.com.recyclertreeview_lib']/class[@name='TreeViewAdapter']/method[@name='setOnTreeNodeListener' and count(parameter)=1 and parameter[1][@type='velsanor.com.recyclertreeview_lib.TreeViewAdapter.OnTreeNodeListener']]"
        [Register("setOnTreeNodeListener", "(Ltellh/com/recyclertreeview_lib/TreeViewAdapter$OnTreeNodeListener;)V", "GetSetOnTreeNodeListener_Ltellh_com_recyclertreeview_lib_TreeViewAdapter_OnTreeNodeListener_Handler")]
        public virtual unsafe void SetOnTreeNodeListener(TreeViewAdapter.IOnTreeNodeListener? onTreeNodeListener)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Null is sent as Java null. The events' remove accessors use exactly this call to
                // detach the implementor once it has no handlers left.
                __args[0] = new JniArgumentValue(onTreeNodeListener == null ? IntPtr.Zero : ((Java.Lang.Object)onTreeNodeListener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setOnTreeNodeListener.(Ltellh/com/recyclertreeview_lib/TreeViewAdapter$OnTreeNodeListener;)V", this, __args);
            } finally {
                // Keeps the listener wrapper alive until the Java setter has returned.
                GC.KeepAlive(onTreeNodeListener);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to setPadding on a C# subclass.
        /// </summary>
        static Delegate cb_setPadding_SetPadding_I_V;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute of SetPadding.
        /// </summary>
        static Delegate GetSetPadding_IHandler()
        {
            if (cb_setPadding_SetPadding_I_V == null)
                cb_setPadding_SetPadding_I_V = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetPadding_I);
            return cb_setPadding_SetPadding_I_V;
        }

        /// <summary>
        /// Java-to-managed entry for setPadding. The int passes through unchanged.
        /// </summary>
        static void n_SetPadding_I(IntPtr jnienv, IntPtr native__this, int padding)
        {
            Java.Lang.Object.GetObject<Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetPadding(padding);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='velsanor.com.recyclertreeview_lib']/class[@name='TreeViewAdapter']/method[@name='setPadding' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("setPadding", "(I)V", "GetSetPadding_IHandler")]
        public virtual unsafe void SetPadding(int padding)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(padding);
            // Calls the Java setPadding method with the int as given. This code applies no unit
            // conversion or range check.
            _members.InstanceMethods.InvokeVirtualVoidMethod("setPadding.(I)V", this, __args);
        }

        /// <summary>
        /// Member table for the Java class tellh/com/recyclertreeview_lib/TreeViewAdapter. Every
        /// field and method key in this class, such as "collapseAll.()V", is resolved against it
        /// and the resulting IDs are cached. A key that does not match the Java name and signature
        /// therefore fails only when it is first used.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("tellh/com/recyclertreeview_lib/TreeViewAdapter", typeof(TreeViewAdapter));

		/// <summary>
		/// Subscribing creates or reuses the shared implementor, installs it with
		/// SetOnTreeNodeListener and adds the handler to its OnClickHandler. The same implementor
		/// also serves LongClick and Toggle.
		/// </summary>
		public event EventHandler<Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter.ClickEventArgs> Click {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter.IOnTreeNodeListener, Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter.IOnTreeNodeListenerImplementor>(
						ref weak_implementor_SetOnTreeNodeListener,
						__CreateIOnTreeNodeListenerImplementor,
						SetOnTreeNodeListener,
						(__h) => __h.OnClickHandler += value);
			}
			// Removes the handler from OnClickHandler. Only when __IsEmpty reports that all three
			// handler fields are null does SetOnTreeNodeListener(null) run, so Java stops calling
			// the implementor.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter.IOnTreeNodeListener, Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter.IOnTreeNodeListenerImplementor>(
						ref weak_implementor_SetOnTreeNodeListener,
						Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter.IOnTreeNodeListenerImplementor.__IsEmpty,
						__v => SetOnTreeNodeListener (null),
						(__h) => __h.OnClickHandler -= value);
			}
		}

		/// <summary>
		/// Works like Click but adds to OnLongClickHandler on the same shared implementor.
		/// </summary>
		public event EventHandler<Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter.LongClickEventArgs> LongClick {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter.IOnTreeNodeListener, Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter.IOnTreeNodeListenerImplementor>(
						ref weak_implementor_SetOnTreeNodeListener,
						__CreateIOnTreeNodeListenerImplementor,
						SetOnTreeNodeListener,
						(__h) => __h.OnLongClickHandler += value);
			}
			// Detaches the listener only after the last handler of all three events is gone.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter.IOnTreeNodeListener, Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter.IOnTreeNodeListenerImplementor>(
						ref weak_implementor_SetOnTreeNodeListener,
						Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter.IOnTreeNodeListenerImplementor.__IsEmpty,
						__v => SetOnTreeNodeListener (null),
						(__h) => __h.OnLongClickHandler -= value);
			}
		}

		/// <summary>
		/// Works like Click but adds to OnToggleHandler. Toggle handlers get no Handled flag,
		/// because the Java callback returns nothing.
		/// </summary>
		public event EventHandler<Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter.ToggleEventArgs> Toggle {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter.IOnTreeNodeListener, Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter.IOnTreeNodeListenerImplementor>(
						ref weak_implementor_SetOnTreeNodeListener,
						__CreateIOnTreeNodeListenerImplementor,
						SetOnTreeNodeListener,
						(__h) => __h.OnToggleHandler += value);
			}
			// Removes a Toggle handler under the same rule as the other two events.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter.IOnTreeNodeListener, Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter.IOnTreeNodeListenerImplementor>(
						ref weak_implementor_SetOnTreeNodeListener,
						Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter.IOnTreeNodeListenerImplementor.__IsEmpty,
						__v => SetOnTreeNodeListener (null),
						(__h) => __h.OnToggleHandler -= value);
			}
		}
        /// <summary>
        /// Factory that EventHelper calls when there is no live implementor. Passing this makes the
        /// adapter the sender that every event handler receives.
        /// </summary>
        private TreeViewAdapter.IOnTreeNodeListenerImplementor __CreateIOnTreeNodeListenerImplementor()
        {
            return new TreeViewAdapter.IOnTreeNodeListenerImplementor(this);
        }

		// Metadata.xml XPath class reference: path="/api/package[@name='velsanor.com.recyclertreeview_lib']/class[@name='TreeViewAdapter.OnTreeNodeListener']"
		[Register("tellh/com/recyclertreeview_lib/TreeViewAdapter$OnTreeNodeListener", DoNotGenerateAcw=true)]
        internal class IOnTreeNodeListenerInvoker : global::Java.Lang.Object, IOnTreeNodeListener
        {
            /// <summary>
            /// Member table for the Java OnTreeNodeListener interface. It is used to call the
            /// listener's methods on objects created in Java.
            /// </summary>
            static readonly JniPeerMembers _members_velsanor_com_recyclertreeview_lib_TreeViewAdapter_OnTreeNodeListener = new XAPeerMembers ("tellh/com/recyclertreeview_lib/TreeViewAdapter$OnTreeNodeListener", typeof (IOnTreeNodeListenerInvoker));
            /// <summary>
            /// JNI class reference for the listener interface, taken from the member table above.
            /// </summary>
            static IntPtr java_class_ref {
                get {
                    return _members_velsanor_com_recyclertreeview_lib_TreeViewAdapter_OnTreeNodeListener.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Directs lookups made through this invoker to the listener interface's member table,
            /// not the adapter's.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers {
                get {
                    return _members_velsanor_com_recyclertreeview_lib_TreeViewAdapter_OnTreeNodeListener;
                }
            }

            /// <summary>
            /// Reports the listener interface as the Java class this invoker covers.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get {
                    return _members_velsanor_com_recyclertreeview_lib_TreeViewAdapter_OnTreeNodeListener.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Reports the invoker as the managed type for the listener interface.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get {
                    return _members_velsanor_com_recyclertreeview_lib_TreeViewAdapter_OnTreeNodeListener.ManagedPeerType;
                }
            }

            /// <summary>
            /// The runtime uses this constructor when a Java object implementing OnTreeNodeListener
            /// has to be seen from C# as IOnTreeNodeListener, for example a listener that Java code
            /// created itself.
            /// </summary>
            public IOnTreeNodeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
            {
            }

            /// <summary>
            /// Cached delegate for Java calls to onClick on a C# implementation of
            /// IOnTreeNodeListener.
            /// </summary>
            static Delegate cb_onClick_OnClick_Ltellh_com_recyclertreeview_lib_TreeNode_Landroidx_recyclerview_widget_RecyclerView_ViewHolder__Z;
#pragma warning disable 0169
            /// <summary>
            /// Connector that the interface's Register attribute for OnClick points at. Any C#
            /// class implementing the interface, including IOnTreeNodeListenerImplementor, is wired
            /// to Java through it.
            /// </summary>
            static Delegate GetOnClick_Ltellh_com_recyclertreeview_lib_TreeNode_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler ()
            {
                if (cb_onClick_OnClick_Ltellh_com_recyclertreeview_lib_TreeNode_Landroidx_recyclerview_widget_RecyclerView_ViewHolder__Z == null)
                    cb_onClick_OnClick_Ltellh_com_recyclertreeview_lib_TreeNode_Landroidx_recyclerview_widget_RecyclerView_ViewHolder__Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnClick_Ltellh_com_recyclertreeview_lib_TreeNode_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_);
                return cb_onClick_OnClick_Ltellh_com_recyclertreeview_lib_TreeNode_Landroidx_recyclerview_widget_RecyclerView_ViewHolder__Z;
            }

            /// <summary>
            /// Java calls this on a C# listener. It finds the C# object behind native__this, wraps
            /// the node and the holder without taking ownership, and returns the managed result as
            /// the JNI boolean Java expects.
            /// </summary>
            static bool n_OnClick_Ltellh_com_recyclertreeview_lib_TreeNode_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter.IOnTreeNodeListener __this = global::Java.Lang.Object.GetObject<Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter.IOnTreeNodeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Velsanor.Com.Recyclertreeview_lib.TreeNode p0 = global::Java.Lang.Object.GetObject<Velsanor.Com.Recyclertreeview_lib.TreeNode> (native_p0, JniHandleOwnership.DoNotTransfer);
                AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p1 = global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p1, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.OnClick (p0, p1);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Calls onClick on a Java-side listener object, passing the node and its holder.
            /// </summary>
            public unsafe bool OnClick (TreeNode p0, AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p1)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                    // The method is abstract on the Java interface, so it is always dispatched to
                    // the Java object's own implementation. Its boolean becomes the return value.
                    return _members_velsanor_com_recyclertreeview_lib_TreeViewAdapter_OnTreeNodeListener.InstanceMethods.InvokeAbstractBooleanMethod ("onClick.(Ltellh/com/recyclertreeview_lib/TreeNode;Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z", this, __args);
                } finally {
                    // Both wrappers stay alive until the Java listener has returned.
                    GC.KeepAlive (p0);
                    GC.KeepAlive (p1);
                }
            }

            /// <summary>
            /// Cached delegate for Java calls to onLongClick on a C# listener.
            /// </summary>
            static Delegate cb_onLongClick_OnLongClick_Ltellh_com_recyclertreeview_lib_TreeNode_Landroidx_recyclerview_widget_RecyclerView_ViewHolder__Z;
#pragma warning disable 0169
            /// <summary>
            /// Connector that the interface's Register attribute for OnLongClick points at.
            /// </summary>
            static Delegate GetOnLongClick_Ltellh_com_recyclertreeview_lib_TreeNode_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler ()
            {
                if (cb_onLongClick_OnLongClick_Ltellh_com_recyclertreeview_lib_TreeNode_Landroidx_recyclerview_widget_RecyclerView_ViewHolder__Z == null)
                    cb_onLongClick_OnLongClick_Ltellh_com_recyclertreeview_lib_TreeNode_Landroidx_recyclerview_widget_RecyclerView_ViewHolder__Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnLongClick_Ltellh_com_recyclertreeview_lib_TreeNode_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_);
                return cb_onLongClick_OnLongClick_Ltellh_com_recyclertreeview_lib_TreeNode_Landroidx_recyclerview_widget_RecyclerView_ViewHolder__Z;
            }

            /// <summary>
            /// Same path as n_OnClick: borrow the three handles, call the managed OnLongClick, and
            /// return its bool to Java.
            /// </summary>
            static bool n_OnLongClick_Ltellh_com_recyclertreeview_lib_TreeNode_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter.IOnTreeNodeListener __this = global::Java.Lang.Object.GetObject<Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter.IOnTreeNodeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Velsanor.Com.Recyclertreeview_lib.TreeNode p0 = global::Java.Lang.Object.GetObject<Velsanor.Com.Recyclertreeview_lib.TreeNode> (native_p0, JniHandleOwnership.DoNotTransfer);
                AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p1 = global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p1, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.OnLongClick (p0, p1);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Calls onLongClick on a Java-side listener and returns the Java result.
            /// </summary>
            public unsafe bool OnLongClick (TreeNode p0, AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p1)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                    // Dispatched as an abstract interface call on the Java object.
                    return _members_velsanor_com_recyclertreeview_lib_TreeViewAdapter_OnTreeNodeListener.InstanceMethods.InvokeAbstractBooleanMethod ("onLongClick.(Ltellh/com/recyclertreeview_lib/TreeNode;Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z", this, __args);
                } finally {
                    GC.KeepAlive (p0);
                    GC.KeepAlive (p1);
                }
            }

            /// <summary>
            /// Cached delegate for Java calls to onToggle on a C# listener.
            /// </summary>
            static Delegate cb_onToggle_OnToggle_ZLandroidx_recyclerview_widget_RecyclerView_ViewHolder__V;
#pragma warning disable 0169
            /// <summary>
            /// Connector that the interface's Register attribute for OnToggle points at.
            /// </summary>
            static Delegate GetOnToggle_ZLandroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler ()
            {
                if (cb_onToggle_OnToggle_ZLandroidx_recyclerview_widget_RecyclerView_ViewHolder__V == null)
                    cb_onToggle_OnToggle_ZLandroidx_recyclerview_widget_RecyclerView_ViewHolder__V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_OnToggle_ZLandroidx_recyclerview_widget_RecyclerView_ViewHolder_);
                return cb_onToggle_OnToggle_ZLandroidx_recyclerview_widget_RecyclerView_ViewHolder__V;
            }

            /// <summary>
            /// The Java boolean arrives as a plain bool, so only the holder has to be wrapped.
            /// </summary>
            static void n_OnToggle_ZLandroidx_recyclerview_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
            {
                Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter.IOnTreeNodeListener __this = global::Java.Lang.Object.GetObject<Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter.IOnTreeNodeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p1 = global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p1, JniHandleOwnership.DoNotTransfer);
                __this.OnToggle (p0, p1);
            }
#pragma warning restore 0169

            /// <summary>
            /// Calls onToggle on a Java-side listener. There is no return value.
            /// </summary>
            public unsafe void OnToggle (bool p0, AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p1)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    // The bool is passed by value, so it needs no handle and no KeepAlive.
                    __args [0] = new JniArgumentValue (p0);
                    __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                    _members_velsanor_com_recyclertreeview_lib_TreeViewAdapter_OnTreeNodeListener.InstanceMethods.InvokeAbstractVoidMethod ("onToggle.(ZLandroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", this, __args);
                } finally {
                    // Only the holder is kept alive, because p0 is a value type.
                    GC.KeepAlive (p1);
                }
            }

        }
        /// <summary>
        /// Carries one onClick call to C# handlers. P0 and P1 are the node and the view holder
        /// exactly as Java passed them. After every handler has run, Handled is read back and
        /// becomes onClick's return value.
        /// </summary>
        public class ClickEventArgs : global::System.EventArgs
        {

            /// <summary>
            /// Built once per onClick call, and all handlers of that call share this one object.
            /// </summary>
            public ClickEventArgs (bool handled, TreeNode p0, AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p1)
            {
                this.handled = handled;
                this.p0 = p0;
                this.p1 = p1;
            }

            /// <summary>
            /// The implementor starts this at true. Any handler can overwrite it, and the value
            /// left after the last handler is what Java receives.
            /// </summary>
            bool handled;
            public bool Handled {
                get { return handled; }
                set { handled = value; }
            }

            /// <summary>
            /// The node passed as onClick's first argument; it can be null if Java passed null.
            /// </summary>
            TreeNode p0;
            public TreeNode P0 {
                get { return p0; }
            }

            AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p1;
            public AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder P1 {
                get { return p1; }
            }
        }

        /// <summary>
        /// Carries one onLongClick call. Its fields and the handling of Handled match
        /// ClickEventArgs.
        /// </summary>
        public class LongClickEventArgs : global::System.EventArgs
        {

            /// <summary>
            /// Built once per onLongClick call and shared by all handlers of that call.
            /// </summary>
            public LongClickEventArgs (bool handled, TreeNode p0, AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p1)
            {
                this.handled = handled;
                this.p0 = p0;
                this.p1 = p1;
            }

            /// <summary>
            /// Starts true when raised by the implementor, and its final value becomes
            /// onLongClick's return value.
            /// </summary>
            bool handled;
            public bool Handled {
                get { return handled; }
                set { handled = value; }
            }

            TreeNode p0;
            public TreeNode P0 {
                get { return p0; }
            }

            AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p1;
            public AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder P1 {
                get { return p1; }
            }
        }

        /// <summary>
        /// Carries one onToggle call. It has no Handled property, because onToggle returns void. P0
        /// is the boolean Java passed and P1 the view holder.
        /// </summary>
        public class ToggleEventArgs : global::System.EventArgs
        {

            /// <summary>
            /// Both values are read-only once the args object has been built.
            /// </summary>
            public ToggleEventArgs (bool p0, AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p1)
            {
                this.p0 = p0;
                this.p1 = p1;
            }

            bool p0;
            public bool P0 {
                get { return p0; }
            }

            AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p1;
            public AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder P1 {
                get { return p1; }
            }
        }

        /// <summary>
        /// Registered under its own Java class name. This is what lets Java hold the object as an
        /// OnTreeNodeListener and call into it through the invoker's connectors.
        /// </summary>
        [global::Android.Runtime.Register ("mono/velsanor/com/recyclertreeview_lib/TreeViewAdapter_OnTreeNodeListenerImplementor")]
        internal sealed class IOnTreeNodeListenerImplementor : global::Java.Lang.Object, IOnTreeNodeListener {

	/// <summary>
	/// Object passed as sender to every handler. The adapter supplies itself through
	/// __CreateIOnTreeNodeListenerImplementor.
	/// </summary>
	object sender;

	/// <summary>
	/// Creates the Java half of the listener and remembers the sender.
	/// </summary>
	public unsafe IOnTreeNodeListenerImplementor (object sender)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Skips creation when the runtime has already bound a Java object to this peer.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;
		// Allocates the Java object with its no-argument constructor. GetType() selects this
		// class's registered Java counterpart.
		var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
		// Binds the handle before the Java constructor runs, as in the adapter's own constructors.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
		this.sender = sender;
	}

	/// <summary>
	/// Multicast delegate that the Click event adds to and removes from. It stays null while Click
	/// has no subscribers.
	/// </summary>
	public EventHandler<Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter.ClickEventArgs> OnClickHandler;
#pragma warning disable 0169
	public bool OnClick (Velsanor.Com.Recyclertreeview_lib.TreeNode p0, global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p1)
	{
		// Copies the delegate to a local first, so a handler removed between the null check and
		// the call cannot cause a NullReferenceException.
		var __h = OnClickHandler;
		// With no Click handlers, onClick reports false to Java.
		if (__h == null)
			return false;
		// Handled starts true, so a single handler that never touches it makes the call return
		// true. If a second handler then sets Handled to false, false is returned, because both
		// share one args object and the last write wins.
		var __e = new Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter.ClickEventArgs (true, p0, p1);
		__h (sender, __e);
		return __e.Handled;
	}
#pragma warning restore 0169

	/// <summary>
	/// Multicast delegate behind the LongClick event; it is null while LongClick has no
	/// subscribers.
	/// </summary>
	public EventHandler<Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter.LongClickEventArgs> OnLongClickHandler;
#pragma warning disable 0169
	public bool OnLongClick (Velsanor.Com.Recyclertreeview_lib.TreeNode p0, global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p1)
	{
		// Same local copy as in OnClick, for the same reason.
		var __h = OnLongClickHandler;
		// With no LongClick handlers, onLongClick returns false to Java.
		if (__h == null)
			return false;
		// Handled defaults to true, so the result is true unless the last handler to write it set
		// false.
		var __e = new Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter.LongClickEventArgs (true, p0, p1);
		__h (sender, __e);
		return __e.Handled;
	}
#pragma warning restore 0169

	/// <summary>
	/// Multicast delegate behind the Toggle event; it is null while Toggle has no subscribers.
	/// </summary>
	public EventHandler<Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter.ToggleEventArgs> OnToggleHandler;
#pragma warning disable 0169
	/// <summary>
	/// Raises Toggle with a new args object. With no handlers the call does nothing, and nothing is
	/// reported back to Java.
	/// </summary>
	public void OnToggle (bool p0, global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p1)
	{
		var __h = OnToggleHandler;
		if (__h != null)
			__h (sender, new Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter.ToggleEventArgs (p0, p1));
	}
#pragma warning restore 0169

	/// <summary>
	/// EventHelper calls this after each removal. The listener is detached only when all three
	/// handler fields are null, so removing the last Click handler keeps LongClick and Toggle
	/// working.
	/// </summary>
	internal static bool __IsEmpty (IOnTreeNodeListenerImplementor value)
	{
		return value.OnClickHandler == null && value.OnLongClickHandler == null && value.OnToggleHandler == null;
	}
}

		// Metadata.xml XPath interface reference: path="/api/package[@name='velsanor.com.recyclertreeview_lib']/class[@name='TreeViewAdapter.OnTreeNodeListener']"
		[Register ("tellh/com/recyclertreeview_lib/TreeViewAdapter$OnTreeNodeListener", "", "Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter/IOnTreeNodeListenerInvoker")]
		public interface IOnTreeNodeListener : IJavaObject, IDisposable, IJavaPeerable
		{
			
			// Metadata.xml XPath method reference: path="/api/package[@name='velsanor.com.recyclertreeview_lib']/class[@name='TreeViewAdapter.OnTreeNodeListener']/method[@name='onClick' and count(parameter)=2 and parameter[1][@type='velsanor.com.recyclertreeview_lib.TreeNode'] and parameter[2][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder']]"
			[Register ("onClick", "(Ltellh/com/recyclertreeview_lib/TreeNode;Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z", "GetOnClick_Ltellh_com_recyclertreeview_lib_TreeNode_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler:Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter/IOnTreeNodeListenerInvoker, RecyclerTreeViewFileBrowserBindings")]
			bool OnClick (TreeNode p0, global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p1);
			
			// Metadata.xml XPath method reference: path="/api/package[@name='velsanor.com.recyclertreeview_lib']/class[@name='TreeViewAdapter.OnTreeNodeListener']/method[@name='onLongClick' and count(parameter)=2 and parameter[1][@type='velsanor.com.recyclertreeview_lib.TreeNode'] and parameter[2][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder']]"
			[Register ("onLongClick", "(Ltellh/com/recyclertreeview_lib/TreeNode;Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)Z", "GetOnLongClick_Ltellh_com_recyclertreeview_lib_TreeNode_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler:Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter/IOnTreeNodeListenerInvoker, RecyclerTreeViewFileBrowserBindings")]
			bool OnLongClick (TreeNode p0, global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p1);
			
			// Metadata.xml XPath method reference: path="/api/package[@name='velsanor.com.recyclertreeview_lib']/class[@name='TreeViewAdapter.OnTreeNodeListener']/method[@name='onToggle' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder']]"
			[Register ("onToggle", "(ZLandroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetOnToggle_ZLandroidx_recyclerview_widget_RecyclerView_ViewHolder_Handler:Velsanor.Com.Recyclertreeview_lib.TreeViewAdapter/IOnTreeNodeListenerInvoker, RecyclerTreeViewFileBrowserBindings")]
			void OnToggle (bool p0, global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p1);
			
		}
    }
}
