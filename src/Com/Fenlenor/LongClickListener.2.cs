using System;
using Android.Runtime;

namespace Com.Fenlenor {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenlenor']/interface[@name='LongClickListener']"
	[Register ("com/fenlenor/LongClickListener", "", "Com.Fenlenor.ILongClickListenerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface ILongClickListener : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/interface[@name='LongClickListener']/method[@name='onLongClick' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='velsanor.com.recyclertreeview_lib.TreeNode']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is not possible for the trimmer to know which virtual methods are overridden and called at runtime.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresUnreferencedCode", Justification = "It is not possible for AOT to know which virtual methods are overridden and called at runtime.")]
		[Register ("onLongClick", "(Ljava/lang/Object;Ltellh/com/recyclertreeview_lib/TreeNode;)V", "GetOnLongClick_Ljava_lang_Object_Ltellh_com_recyclertreeview_lib_TreeNode_Handler:Com.Fenlenor.ILongClickListenerInvoker, RecyclerTreeViewFileBrowserBindings")]
		void OnLongClick (global::Java.Lang.Object? p0, global::Velsanor.Com.Recyclertreeview_lib.TreeNode? p1);

	}
}
