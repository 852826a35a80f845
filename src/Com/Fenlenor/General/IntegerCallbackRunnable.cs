using System;
using Android.Runtime;

namespace Com.Fenlenor.General {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenlenor.general']/interface[@name='IntegerCallbackRunnable']"
	[Register ("com/fenlenor/general/IntegerCallbackRunnable", "", "Com.Fenlenor.General.IIntegerCallbackRunnableInvoker")]
	public interface IIntegerCallbackRunnable : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor.general']/interface[@name='IntegerCallbackRunnable']/method[@name='run' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is not possible for the trimmer to know which virtual methods are overridden and called at runtime.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresUnreferencedCode", Justification = "It is not possible for AOT to know which virtual methods are overridden and called at runtime.")]
		[Register ("run", "(Ljava/lang/String;)V", "GetRun_Ljava_lang_String_Handler:Com.Fenlenor.General.IIntegerCallbackRunnableInvoker, RecyclerTreeViewFileBrowserBindings")]
		void Run (string? p0);

	}
}
