/*
 * Registers no package mappings with TypeManager, and offers a lookup that resolves Java type
 * names to managed types.
 */
namespace Java.Interop {
	class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{
					},
					new System.Converter<string, System.Type>[]{
					});
		}

		static System.Type Lookup (string[] mappings, string javaType)
		{
			string assemblyQualifiedType = TypeManager.LookupTypeMapping (mappings, javaType);
			// An unmapped Java type yields null rather than an exception.
			if (assemblyQualifiedType == null) {
				return null;
			}
			return System.Type.GetType (assemblyQualifiedType);
		}
	}
}
