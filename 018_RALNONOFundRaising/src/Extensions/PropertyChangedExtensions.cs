/*
 * Tells whether a property-changed notification names the given property, comparing exact,
 * case-sensitive strings.
 */
using System.ComponentModel;

namespace RALNONO.FundRaising.Extensions
{
    public static class PropertyChangedExtensions
    {
        public static bool IsPropNamed(this PropertyChangedEventArgs e, string propName)
        {
            return e.PropertyName == propName;
        }
    }
}
