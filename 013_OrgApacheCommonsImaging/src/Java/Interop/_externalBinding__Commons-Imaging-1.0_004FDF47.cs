/*
 * Hooks this assembly into the runtime's Java-to-managed type lookup and declares the delegate
 * shapes used to marshal native JNI calls. RegisterPackages registers an empty package list with
 * no resolvers. Lookup turns a Java type name into a managed Type through a mapping array. Each
 * delegate below describes one call shape: a JNI environment pointer and a class handle first,
 * then the method's own arguments and its return value.
 */
using System;

namespace Java.Interop {
	internal partial class __TypeRegistrations {
		/// <summary>
		/// Called to register this assembly's Java package mappings.
		/// </summary>
		public static void RegisterPackages ()
		{
			// Both arrays are empty, so this call registers no Java package names and no
			// name-to-type converters.
			TypeManager.RegisterPackages (new string[0], new Converter<string, System.Type>[0]);
		}

		/// <summary>
		/// Returns null instead of throwing when either step fails to resolve.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			// Looks up the Java type name in the mapping array and gets back a managed type name;
			// null means there is no entry.
			string t = TypeManager.LookupTypeMapping (mappings, javaType);
			// The early return keeps null away from Type.GetType, which throws
			// ArgumentNullException for a null name.
			if (t == null)
				return null;
			// The one-argument Type.GetType returns null when the named type cannot be loaded, so
			// callers see null for both a missing mapping and a missing type.
			return Type.GetType (t);
		}
	}
}
internal delegate int _JniMarshal_PPF_I (IntPtr jnienv, IntPtr klass, float p0);
internal delegate IntPtr _JniMarshal_PPF_L (IntPtr jnienv, IntPtr klass, float p0);
internal delegate bool _JniMarshal_PPF_Z (IntPtr jnienv, IntPtr klass, float p0);
internal delegate void _JniMarshal_PPIIF_V (IntPtr jnienv, IntPtr klass, int p0, int p1, float p2);
/// <summary>
/// Seven parameters follow the two pointers: three ints, an object, two ints and an object, with an
/// object reference returned.
/// </summary>
internal delegate IntPtr _JniMarshal_PPIIILIIL_L (IntPtr jnienv, IntPtr klass, int p0, int p1, int p2, IntPtr p3, int p4, int p5, IntPtr p6);
internal delegate void _JniMarshal_PPIII_V (IntPtr jnienv, IntPtr klass, int p0, int p1, int p2);
internal delegate float _JniMarshal_PPII_F (IntPtr jnienv, IntPtr klass, int p0, int p1);
internal delegate int _JniMarshal_PPII_I (IntPtr jnienv, IntPtr klass, int p0, int p1);
internal delegate IntPtr _JniMarshal_PPII_L (IntPtr jnienv, IntPtr klass, int p0, int p1);
internal delegate void _JniMarshal_PPII_V (IntPtr jnienv, IntPtr klass, int p0, int p1);
internal delegate bool _JniMarshal_PPILILL_Z (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1, int p2, IntPtr p3, IntPtr p4);
internal delegate void _JniMarshal_PPILL_V (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1, IntPtr p2);
/// <summary>
/// B maps to sbyte because a Java byte is signed, from -128 to 127.
/// </summary>
internal delegate sbyte _JniMarshal_PPI_B (IntPtr jnienv, IntPtr klass, int p0);
internal delegate int _JniMarshal_PPI_I (IntPtr jnienv, IntPtr klass, int p0);
internal delegate IntPtr _JniMarshal_PPI_L (IntPtr jnienv, IntPtr klass, int p0);
internal delegate void _JniMarshal_PPI_V (IntPtr jnienv, IntPtr klass, int p0);
internal delegate bool _JniMarshal_PPI_Z (IntPtr jnienv, IntPtr klass, int p0);
/// <summary>
/// J is the JNI code for a Java long, carried as a 64-bit C# long.
/// </summary>
internal delegate IntPtr _JniMarshal_PPJI_L (IntPtr jnienv, IntPtr klass, long p0, int p1);
internal delegate IntPtr _JniMarshal_PPLB_L (IntPtr jnienv, IntPtr klass, IntPtr p0, sbyte p1);
internal delegate IntPtr _JniMarshal_PPLD_L (IntPtr jnienv, IntPtr klass, IntPtr p0, double p1);
internal delegate IntPtr _JniMarshal_PPLF_L (IntPtr jnienv, IntPtr klass, IntPtr p0, float p1);
internal delegate IntPtr _JniMarshal_PPLIIII_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2, int p3, int p4);
internal delegate bool _JniMarshal_PPLIII_Z (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2, int p3);
internal delegate int _JniMarshal_PPLIIL_I (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2, IntPtr p3);
internal delegate bool _JniMarshal_PPLII_Z (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2);
internal delegate IntPtr _JniMarshal_PPLI_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
internal delegate void _JniMarshal_PPLI_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
internal delegate void _JniMarshal_PPLLII_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2, int p3);
/// <summary>
/// Ten parameters follow the two pointers: object, object, int, object, five ints, then object,
/// with an object reference returned.
/// </summary>
internal delegate IntPtr _JniMarshal_PPLLILIIIIIL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2, IntPtr p3, int p4, int p5, int p6, int p7, int p8, IntPtr p9);
internal delegate bool _JniMarshal_PPLLI_Z (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2);
internal delegate void _JniMarshal_PPLLLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);
internal delegate IntPtr _JniMarshal_PPLLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);
internal delegate void _JniMarshal_PPLLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);
internal delegate bool _JniMarshal_PPLLL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);
internal delegate IntPtr _JniMarshal_PPLLZL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, bool p2, IntPtr p3);
internal delegate void _JniMarshal_PPLLZ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, bool p2);
/// <summary>
/// Two object parameters and a double return, so the return code D sits after the underscore while
/// the L letters before it are arguments.
/// </summary>
internal delegate double _JniMarshal_PPLL_D (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate float _JniMarshal_PPLL_F (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate int _JniMarshal_PPLL_I (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate IntPtr _JniMarshal_PPLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate short _JniMarshal_PPLL_S (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate bool _JniMarshal_PPLL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate IntPtr _JniMarshal_PPLS_L (IntPtr jnienv, IntPtr klass, IntPtr p0, short p1);
internal delegate IntPtr _JniMarshal_PPLZL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, bool p1, IntPtr p2);
internal delegate IntPtr _JniMarshal_PPLZ_L (IntPtr jnienv, IntPtr klass, IntPtr p0, bool p1);
internal delegate sbyte _JniMarshal_PPL_B (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate double _JniMarshal_PPL_D (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate float _JniMarshal_PPL_F (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate int _JniMarshal_PPL_I (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate short _JniMarshal_PPL_S (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate bool _JniMarshal_PPL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0);
/// <summary>
/// Only the two pointers are passed here; across this final group just the return letter changes,
/// from D double through Z bool.
/// </summary>
internal delegate double _JniMarshal_PP_D (IntPtr jnienv, IntPtr klass);
internal delegate float _JniMarshal_PP_F (IntPtr jnienv, IntPtr klass);
internal delegate int _JniMarshal_PP_I (IntPtr jnienv, IntPtr klass);
internal delegate long _JniMarshal_PP_J (IntPtr jnienv, IntPtr klass);
internal delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);
internal delegate bool _JniMarshal_PP_Z (IntPtr jnienv, IntPtr klass);
