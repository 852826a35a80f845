/*
 * Registers no Java packages with TypeManager, and resolves a Java type name to a .NET Type
 * through a mapping table.
 */
namespace Java.Interop
{
	class __TypeRegistrations
	{
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new string[0], new global::System.Converter<string, global::System.Type>[0]
			);
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2057")]
		static global::System.Type? Lookup (string[] mappings, string javaType)
		{
			var idx = TypeManager.LookupTypeMapping (mappings, javaType);
			// A null mapping result returns null without calling Type.GetType.
			return idx == null ? null : global::System.Type.GetType (idx);
		}
	}
}
