using System;
using Android.Runtime;

namespace Com.Fenlenor {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenlenor']/interface[@name='MenuClickListener']"
	[Register ("com/fenlenor/MenuClickListener", "", "Com.Fenlenor.IMenuClickListenerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IMenuClickListener : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/interface[@name='MenuClickListener']/method[@name='onClick' and count(parameter)=3 and parameter[1][@type='android.view.MenuItem'] and parameter[2][@type='T'] and parameter[3][@type='velsanor.com.recyclertreeview_lib.TreeNode']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is not possible for the trimmer to know which virtual methods are overridden and called at runtime.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresUnreferencedCode", Justification = "It is not possible for AOT to know which virtual methods are overridden and called at runtime.")]
		[Register ("onClick", "(Landroid/view/MenuItem;Ljava/lang/Object;Ltellh/com/recyclertreeview_lib/TreeNode;)V", "GetOnClick_Landroid_view_MenuItem_Ljava_lang_Object_Ltellh_com_recyclertreeview_lib_TreeNode_Handler:Com.Fenlenor.IMenuClickListenerInvoker, RecyclerTreeViewFileBrowserBindings")]
		void OnClick (global::Android.Views.IMenuItem? p0, global::Java.Lang.Object? p1, global::Velsanor.Com.Recyclertreeview_lib.TreeNode? p2);

	}
}
