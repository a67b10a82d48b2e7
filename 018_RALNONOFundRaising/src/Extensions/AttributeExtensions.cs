using System;
using System.Linq;

namespace RALNONO.FundRaising.Extensions
{
    public static class AttributeExtensions
    {
        /// <summary>
        /// Returns attribute T of the type
        /// </summary>
        public static T GetAttribute<T>(this Type fromType) where T : Attribute
        {
            // Inherited attributes count. With several matches the first one is returned, and null
            // when there are none.
            return fromType.GetCustomAttributes(typeof(T), true).FirstOrDefault() as T;
        }

        /// <summary>
        /// Returns true if the Type has attribute T
        /// </summary>
        public static bool HasAttribute<T>(this Type fromType) where T : Attribute
        {
            return fromType.GetAttribute<T>() != null;
        }

        public static bool HasAttribute<T>(this object obj) where T : Attribute
        {
            // Uses the runtime type of obj; a null obj throws.
            return obj.GetType().HasAttribute<T>();
        }
    }
}
