using System;
using Android.Runtime;

namespace Com.Fenlenor {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenlenor']/interface[@name='ExitListener']"
	[Register ("com/fenlenor/ExitListener", "", "Com.Fenlenor.IExitListenerInvoker")]
	public interface IExitListener : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/interface[@name='ExitListener']/method[@name='onExit' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is not possible for the trimmer to know which virtual methods are overridden and called at runtime.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresUnreferencedCode", Justification = "It is not possible for AOT to know which virtual methods are overridden and called at runtime.")]
		[Register ("onExit", "(I)V", "GetOnExit_IHandler:Com.Fenlenor.IExitListenerInvoker, RecyclerTreeViewFileBrowserBindings")]
		void OnExit (int p0);

	}
}
