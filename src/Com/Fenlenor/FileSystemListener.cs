using System;
using Android.Runtime;

namespace Com.Fenlenor {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenlenor']/interface[@name='FileSystemChangeListener']"
	[Register ("com/fenlenor/FileSystemChangeListener", "", "Com.Fenlenor.IFileSystemChangeListenerInvoker")]
	public interface IFileSystemChangeListener : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/interface[@name='FileSystemChangeListener']/method[@name='onFileSystemChange' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is not possible for the trimmer to know which virtual methods are overridden and called at runtime.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3051:RequiresUnreferencedCode", Justification = "It is not possible for AOT to know which virtual methods are overridden and called at runtime.")]
		[Register ("onFileSystemChange", "(Ljava/lang/String;Ljava/lang/String;I)V", "GetOnFileSystemChange_Ljava_lang_String_Ljava_lang_String_IHandler:Com.Fenlenor.IFileSystemChangeListenerInvoker, RecyclerTreeViewFileBrowserBindings")]
		void OnFileSystemChange (string? p0, string? p1, int p2);

	}
}
