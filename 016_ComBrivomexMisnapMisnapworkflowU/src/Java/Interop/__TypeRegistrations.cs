/*
 * Registers an empty set of Java package mappings with the type manager, and offers a lookup from
 * a Java type name to a managed Type.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string [0], new Converter<string, Type> [0]);
		}

		static Type Lookup (string[] mappings, string javaType) {
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			// An unmapped Java name gives null here, so Type.GetType is never called with null.
			if (t == null)
				return null;
			return Type.GetType (t);
		}
	}
}
