/*
 * Exposes a Java class's static helpers over tree nodes, lists of nodes and string arrays to C#
 * through JNI. Every method follows the same path: convert the managed arguments to JNI values,
 * call the static Java method picked by a name-plus-signature string through the shared
 * `_members`, convert the result back, then release any local references it created. The static
 * `_members` is the only shared state and resolves every call. Callers need no setup or call
 * order, since every public method is static and independent.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenlenor {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenlenor']/class[@name='NodeUtils']"
	[global::Android.Runtime.Register ("com/fenlenor/NodeUtils", DoNotGenerateAcw=true)]
	public partial class NodeUtils : global::Java.Lang.Object {

		/// <summary>
		/// Binds this wrapper to the Java class name once per process; every static call below
		/// looks up its JNI method ID through this object by the `__id` string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenlenor/NodeUtils", typeof (NodeUtils));

		/// <summary>
		/// Raw JNI handle of the Java class itself, not of any instance; it comes from the same
		/// cached peer type that `ThresholdClass` returns.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime's `Java.Lang.Object` machinery this class's member cache instead of
		/// the base class's, so lookups resolve against the bound Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the base type uses as its reference class; it is the same handle
		/// `class_ref` returns.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with `ThresholdClass`, taken from the type registered in `_members`.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; `transfer` says whether this wrapper takes over, copies
		/// or ignores the given reference.
		/// </summary>
		protected NodeUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='NodeUtils']/method[@name='arraysMatch' and count(parameter)=3 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='boolean']]"
		[Register ("arraysMatch", "([Ljava/lang/String;[Ljava/lang/String;Z)Z", "")]
		public static unsafe bool ArraysMatch (string[] arr1, string[] arr2, bool sort)
		{
			// Each managed array becomes a new Java `String[]` local reference, so the Java side
			// works on a copy rather than on the caller's array.
			var __arr1 = JNIEnv.NewArray (arr1);
			var __arr2 = JNIEnv.NewArray (arr2);
			try {
				// Key is the Java name, a dot, then the JNI descriptor:
				// `([Ljava/lang/String;[Ljava/lang/String;Z)Z` reads as two String arrays and a
				// boolean in, a boolean out.
				const string __id = "arraysMatch.([Ljava/lang/String;[Ljava/lang/String;Z)Z";

				// Arguments live on the stack to avoid a heap allocation; their order must match
				// the descriptor's parameter order exactly.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (__arr1);
				__args [1] = new JniArgumentValue (__arr2);
				__args [2] = new JniArgumentValue (sort);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// After the call, the Java array's elements are copied back into the caller's
				// array, so any change Java made to them shows up in C#. The local reference is
				// then freed, and both steps run only for a non-null array.
				if (arr1 != null) {
					JNIEnv.CopyArray (__arr1, arr1);
					JNIEnv.DeleteLocalRef (__arr1);
				}
				if (arr2 != null) {
					JNIEnv.CopyArray (__arr2, arr2);
					JNIEnv.DeleteLocalRef (__arr2);
				}
				// Keeps both managed arrays reachable until the native call and copy-back have
				// finished.
				GC.KeepAlive (arr1);
				GC.KeepAlive (arr2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='NodeUtils']/method[@name='containsDisplayName' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.lang.String']]"
		[Register ("containsDisplayName", "(Ljava/util/List;Ljava/lang/String;)Z", "")]
		public static unsafe bool ContainsDisplayName (IList<Velsanor.Com.Recyclertreeview_lib.TreeNode> nodes, string displayName)
		{
			// The managed list is turned into a Java `java.util.List` local reference that this
			// method owns and must delete.
			var __nodes = global::Android.Runtime.JavaList<Velsanor.Com.Recyclertreeview_lib.TreeNode>.ToLocalJniHandle (nodes);
			// The name becomes a new Java string local reference, which the `finally` block frees.
			var __displayName = JNIEnv.NewString (displayName);
			try {
				const string __id = "containsDisplayName.(Ljava/util/List;Ljava/lang/String;)Z";

				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__nodes);
				__args [1] = new JniArgumentValue (__displayName);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Both local references are deleted even if the Java call throws. Without this,
				// repeated calls could fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (__nodes);
				JNIEnv.DeleteLocalRef (__displayName);
				// Only `nodes` is kept alive; the string argument was fully converted to a Java
				// string before the call.
				GC.KeepAlive (nodes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='NodeUtils']/method[@name='containsName' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.lang.String']]"
		[Register ("containsName", "(Ljava/util/List;Ljava/lang/String;)Z", "")]
		public static unsafe bool ContainsName (IList<Velsanor.Com.Recyclertreeview_lib.TreeNode> nodes, string name)
		{
			// Same marshalling as `ContainsDisplayName`; only the Java method key differs.
			var __nodes = global::Android.Runtime.JavaList<Velsanor.Com.Recyclertreeview_lib.TreeNode>.ToLocalJniHandle (nodes);
			var __name = JNIEnv.NewString (name);
			try {
				const string __id = "containsName.(Ljava/util/List;Ljava/lang/String;)Z";

				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__nodes);
				__args [1] = new JniArgumentValue (__name);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (__nodes);
				JNIEnv.DeleteLocalRef (__name);
				GC.KeepAlive (nodes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='NodeUtils']/method[@name='containsNameOrDisplay' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.lang.String']]"
		[Register ("containsNameOrDisplay", "(Ljava/util/List;Ljava/lang/String;)Z", "")]
		public static unsafe bool ContainsNameOrDisplay (IList<Velsanor.Com.Recyclertreeview_lib.TreeNode> nodes, string name)
		{
			// Marshalling matches `ContainsName`, including ownership and cleanup of both local
			// references.
			var __nodes = global::Android.Runtime.JavaList<Velsanor.Com.Recyclertreeview_lib.TreeNode>.ToLocalJniHandle (nodes);
			var __name = JNIEnv.NewString (name);
			try {
				const string __id = "containsNameOrDisplay.(Ljava/util/List;Ljava/lang/String;)Z";

				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__nodes);
				__args [1] = new JniArgumentValue (__name);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (__nodes);
				JNIEnv.DeleteLocalRef (__name);
				GC.KeepAlive (nodes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='NodeUtils']/method[@name='containsParentNode' and count(parameter)=2 and parameter[1][@type='velsanor.com.recyclertreeview_lib.TreeNode'] and parameter[2][@type='velsanor.com.recyclertreeview_lib.TreeNode']]"
		[Register ("containsParentNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;Ltellh/com/recyclertreeview_lib/TreeNode;)Z", "")]
		public static unsafe bool ContainsParentNode (global::Velsanor.Com.Recyclertreeview_lib.TreeNode? node, global::Velsanor.Com.Recyclertreeview_lib.TreeNode? parentSearch)
		{
			// Descriptor: two tree node objects in, boolean out.
			const string __id = "containsParentNode.(Ltellh/com/recyclertreeview_lib/TreeNode;Ltellh/com/recyclertreeview_lib/TreeNode;)Z";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null node is passed as a null JNI reference. A non-null node passes its
				// existing peer handle, so no new local reference is created and nothing needs
				// deleting afterwards.
				__args [0] = new JniArgumentValue ((node == null) ? IntPtr.Zero : ((global::Java.Lang.Object) node).Handle);
				__args [1] = new JniArgumentValue ((parentSearch == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parentSearch).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Keeps both node wrappers reachable so their Java peers cannot be released while
				// Java is still using their handles.
				GC.KeepAlive (node);
				GC.KeepAlive (parentSearch);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='NodeUtils']/method[@name='getFileNodeDirectory' and count(parameter)=1 and parameter[1][@type='velsanor.com.recyclertreeview_lib.TreeNode']]"
		[Register ("getFileNodeDirectory", "(Ltellh/com/recyclertreeview_lib/TreeNode;)Ljava/lang/String;", "")]
		public static unsafe string GetFileNodeDirectory (global::Velsanor.Com.Recyclertreeview_lib.TreeNode? node)
		{
			const string __id = "getFileNodeDirectory.(Ltellh/com/recyclertreeview_lib/TreeNode;)Ljava/lang/String;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Same null-to-zero handle rule as `ContainsParentNode`.
				__args [0] = new JniArgumentValue ((node == null) ? IntPtr.Zero : ((global::Java.Lang.Object) node).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// `TransferLocalRef` hands ownership of the returned Java string to `GetString`,
				// which converts it to a managed string and releases the local reference, so no
				// explicit delete follows.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (node);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='NodeUtils']/method[@name='getFolderNodeChildDisplayNames' and count(parameter)=1 and parameter[1][@type='velsanor.com.recyclertreeview_lib.TreeNode']]"
		[Register ("getFolderNodeChildDisplayNames", "(Ltellh/com/recyclertreeview_lib/TreeNode;)[Ljava/lang/String;", "")]
		public static unsafe string[] GetFolderNodeChildDisplayNames (global::Velsanor.Com.Recyclertreeview_lib.TreeNode? node)
		{
			const string __id = "getFolderNodeChildDisplayNames.(Ltellh/com/recyclertreeview_lib/TreeNode;)[Ljava/lang/String;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((node == null) ? IntPtr.Zero : ((global::Java.Lang.Object) node).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// `GetArray` builds a new managed `string[]` from the returned Java `String[]` and
				// takes ownership of its local reference. The cast allows a null result.
				return (string[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				GC.KeepAlive (node);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='NodeUtils']/method[@name='getFolderNodeChildNames' and count(parameter)=1 and parameter[1][@type='velsanor.com.recyclertreeview_lib.TreeNode']]"
		[Register ("getFolderNodeChildNames", "(Ltellh/com/recyclertreeview_lib/TreeNode;)[Ljava/lang/String;", "")]
		public static unsafe string[] GetFolderNodeChildNames (global::Velsanor.Com.Recyclertreeview_lib.TreeNode? node)
		{
			const string __id = "getFolderNodeChildNames.(Ltellh/com/recyclertreeview_lib/TreeNode;)[Ljava/lang/String;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((node == null) ? IntPtr.Zero : ((global::Java.Lang.Object) node).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Result conversion and ownership transfer match `GetFolderNodeChildDisplayNames`.
				return (string[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				GC.KeepAlive (node);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='NodeUtils']/method[@name='getNodeDisplay' and count(parameter)=1 and parameter[1][@type='velsanor.com.recyclertreeview_lib.TreeNode']]"
		[Register ("getNodeDisplay", "(Ltellh/com/recyclertreeview_lib/TreeNode;)Ljava/lang/String;", "")]
		public static unsafe string GetNodeDisplay (global::Velsanor.Com.Recyclertreeview_lib.TreeNode? node)
		{
			const string __id = "getNodeDisplay.(Ltellh/com/recyclertreeview_lib/TreeNode;)Ljava/lang/String;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((node == null) ? IntPtr.Zero : ((global::Java.Lang.Object) node).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Ownership of the returned reference passes to `GetString`, just as in
				// `GetFileNodeDirectory`.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (node);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='NodeUtils']/method[@name='getNodeName' and count(parameter)=1 and parameter[1][@type='velsanor.com.recyclertreeview_lib.TreeNode']]"
		[Register ("getNodeName", "(Ltellh/com/recyclertreeview_lib/TreeNode;)Ljava/lang/String;", "")]
		public static unsafe string GetNodeName (global::Velsanor.Com.Recyclertreeview_lib.TreeNode? node)
		{
			const string __id = "getNodeName.(Ltellh/com/recyclertreeview_lib/TreeNode;)Ljava/lang/String;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((node == null) ? IntPtr.Zero : ((global::Java.Lang.Object) node).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Same string return handling as `GetNodeDisplay`.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (node);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='NodeUtils']/method[@name='getPath' and count(parameter)=1 and parameter[1][@type='velsanor.com.recyclertreeview_lib.TreeNode']]"
		[Register ("getPath", "(Ltellh/com/recyclertreeview_lib/TreeNode;)Ljava/lang/String;", "")]
		public static unsafe string GetPath (global::Velsanor.Com.Recyclertreeview_lib.TreeNode? node)
		{
			const string __id = "getPath.(Ltellh/com/recyclertreeview_lib/TreeNode;)Ljava/lang/String;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((node == null) ? IntPtr.Zero : ((global::Java.Lang.Object) node).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Same string return handling as `GetNodeName`.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (node);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='NodeUtils']/method[@name='isFile' and count(parameter)=1 and parameter[1][@type='velsanor.com.recyclertreeview_lib.TreeNode']]"
		[Register ("isFile", "(Ltellh/com/recyclertreeview_lib/TreeNode;)Z", "")]
		public static unsafe bool IsFile (global::Velsanor.Com.Recyclertreeview_lib.TreeNode? node)
		{
			const string __id = "isFile.(Ltellh/com/recyclertreeview_lib/TreeNode;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((node == null) ? IntPtr.Zero : ((global::Java.Lang.Object) node).Handle);
				// A JNI boolean (`Z`) maps straight to a C# `bool`, so no reference is returned
				// and nothing needs releasing.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (node);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='NodeUtils']/method[@name='isFolder' and count(parameter)=1 and parameter[1][@type='velsanor.com.recyclertreeview_lib.TreeNode']]"
		[Register ("isFolder", "(Ltellh/com/recyclertreeview_lib/TreeNode;)Z", "")]
		public static unsafe bool IsFolder (global::Velsanor.Com.Recyclertreeview_lib.TreeNode? node)
		{
			const string __id = "isFolder.(Ltellh/com/recyclertreeview_lib/TreeNode;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((node == null) ? IntPtr.Zero : ((global::Java.Lang.Object) node).Handle);
				// Same single-handle call and boolean return as `IsFile`; only the Java method key
				// differs.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (node);
			}
		}
	}
}
