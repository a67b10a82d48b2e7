/*
 * Reads an embedded resource of this assembly as UTF-8 text, choosing the first manifest resource
 * name that contains the given file name, or gives null when none matches.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace RALNONO.FundRaising.Utilities
{
    public static class FileReader
    {
        public static string Read(string fileName)
        {
            var assembly = typeof(FileReader).GetTypeInfo().Assembly;
            // This is a substring match, so "a.json" also matches "data.json"; the first name in
            // manifest order wins.
            var resourceName = assembly.GetManifestResourceNames().FirstOrDefault(n => n.Contains(fileName));
            if (resourceName != null)
            {
                var stream = assembly.GetManifestResourceStream(resourceName);
                using (TextReader streamReader = new System.IO.StreamReader(stream, Encoding.UTF8))
                    return streamReader.ReadToEnd();
            }

            return null;
        }

    }
}
