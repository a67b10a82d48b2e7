using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace RALNONO.FundRaising.Helper
{
    /// <summary>
    /// Copies every public readable property of TSource to the public settable property of TTarget
    /// with the same name and a type that can hold the value. A target property with no matching
    /// source property keeps its value. The property pairs are worked out once per type pair.
    /// </summary>
    public static class PropertyCopier<TSource, TTarget>
        where TSource : class
        where TTarget : class
    {
        static readonly List<(PropertyInfo Source, PropertyInfo Target)> Pairs = FindPairs();

        static List<(PropertyInfo Source, PropertyInfo Target)> FindPairs()
        {
            // An interface's GetProperties leaves out those of the interfaces it extends.
            var sourceProperties = typeof(TSource).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Concat(typeof(TSource).IsInterface
                    ? typeof(TSource).GetInterfaces().SelectMany(i => i.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                    : Enumerable.Empty<PropertyInfo>())
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0);

            var pairs = new List<(PropertyInfo, PropertyInfo)>();
            var seen = new HashSet<string>();

            foreach (var source in sourceProperties)
            {
                if (!seen.Add(source.Name))
                {
                    continue;
                }

                var target = typeof(TTarget).GetProperty(source.Name, BindingFlags.Public | BindingFlags.Instance);

                if (target != null && target.CanWrite && target.GetSetMethod() != null
                    && target.GetIndexParameters().Length == 0
                    && target.PropertyType.IsAssignableFrom(source.PropertyType))
                {
                    pairs.Add((source, target));
                }
            }

            return pairs;
        }

        public static void Copy(TSource source, TTarget target)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }
            if (target == null)
            {
                throw new ArgumentNullException(nameof(target));
            }

            foreach (var (sourceProperty, targetProperty) in Pairs)
            {
                targetProperty.SetValue(target, sourceProperty.GetValue(source));
            }
        }

        /// <summary>
        /// Copies into a new TTarget made with its parameterless constructor.
        /// </summary>
        public static TTarget Copy(TSource source)
        {
            var target = Activator.CreateInstance<TTarget>();

            Copy(source, target);

            return target;
        }
    }
}
