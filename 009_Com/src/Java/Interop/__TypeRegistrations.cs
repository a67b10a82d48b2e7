/*
 * Registers Java package-to-type mappings with the binding runtime; both lists passed here are
 * empty.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new string [] {},
				new System.Converter<string,Type> []{}
			);
		}

		/// <summary>
		/// Returns null when the mapping table has no entry for javaType.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			if (t == null) {
				return null;
			}

			return Type.GetType (t);
		}
	}
}
