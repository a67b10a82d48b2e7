/*
 * Maps Java class names in one package to .NET types for TypeManager. RegisterPackages passes the
 * package prefix and a converter, which builds the mapping table on first use and resolves the
 * matched .NET type name with Type.GetType.
 */
using System;
using System.Linq;

namespace Java.Interop
{
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages(new[]{"com/brivomex/misnap/analyzer"}, new Converter<string, Type>[]{
					new Converter<string, Type> (lookup_com_brivomex_misnap_analyzer_package),
			});
		}

		static Type? Lookup (string[] mappings, string javaType)
		{
			string m = TypeManager.LookupTypeMapping (mappings, javaType);
			if (m == null) {
				return null;
			}

			return Type.GetType (m);
		}

		static string[]? package_com_brivomex_misnap_analyzer_mappings;

		static Type? lookup_com_brivomex_misnap_analyzer_package (string klass)
		{
			// The table is built on the first lookup and reused for later ones.
			if (package_com_brivomex_misnap_analyzer_mappings == null) {
				package_com_brivomex_misnap_analyzer_mappings = new[] {
					"com/brivomex/misnap/analyzer/IAnalyzeResponse$ExtraInfo:Com.Brivomex.Misnap.Analyzer.AnalyzeResponseExtraInfo",
				};
			}

			return Lookup (package_com_brivomex_misnap_analyzer_mappings, klass);
		}
	}
}
