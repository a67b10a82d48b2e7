/*
 * Registers package type mappings with TypeManager, here both lists are empty, and resolves a Java
 * type name to a managed type, giving null when no mapping exists.
 */
namespace Java.Interop {

	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new string[]{
				},
				new global::System.Converter<string, global::System.Type> [] {
				}
			);
		}

		static global::System.Type? Lookup (string[] mappings, string javaType)
		{
			string? t = TypeManager.LookupTypeMapping (mappings, javaType);
			if (t == null) {
				return null;
			}
			return global::System.Type.GetType (t);
		}
	}
}
