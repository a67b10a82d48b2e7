/*
 * Takes the LINQ Max or Min of the arguments. With no arguments, value types throw and reference
 * types give null.
 */
namespace RALNONO.FundRaising.Android.Helpers
{
    using System.Linq;

    public static class MathHelper {
        public static T Max<T>(params T[] values) {
            return values.Max();
        }

        public static T Min<T>(params T[] values) {
            return values.Min();
        }
    }
}
