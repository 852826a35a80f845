using System;
using Android.Runtime;

namespace Velsanor.Com.Recyclertreeview_lib {
	// Metadata.xml XPath interface reference: path="/api/package[@name='velsanor.com.recyclertreeview_lib']/interface[@name='LayoutItemType']"
	[Register ("velsanor/com/recyclertreeview_lib/LayoutItemType", "", "Velsanor.Com.Recyclertreeview_lib.ILayoutItemTypeInvoker")]
	public interface ILayoutItemType : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='velsanor.com.recyclertreeview_lib']/interface[@name='LayoutItemType']/method[@name='getLayoutId' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is not possible for the trimmer to know which virtual methods are overridden and called at runtime.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresUnreferencedCode", Justification = "It is not possible for AOT to know which virtual methods are overridden and called at runtime.")]
		int LayoutId {
			// The handler string names the invoker type and assembly that resolve Java's
			// getLayoutId call; it must stay in step with that type and the assembly name.
			[Register ("getLayoutId", "()I", "GetGetLayoutIdHandler:Velsanor.Com.Recyclertreeview_lib.ILayoutItemTypeInvoker, RecyclerTreeViewFileBrowserBindings")]
			get;
		}

	}
}
