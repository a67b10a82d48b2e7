/*
 * Registers an empty package-to-type table with the type manager and provides a helper that turns
 * a mapped Java type name into a managed Type.
 */
using System;
using Android.Runtime;

namespace Java.Interop {

	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new string[]{
				},
				new global::System.Converter<string, global::System.Type>[]{
				} );

		}

		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			// An unmapped name yields null instead of throwing.
			if (type == null) {
				return null;
			}
			return global::System.Type.GetType (type);
		}
	}
}
