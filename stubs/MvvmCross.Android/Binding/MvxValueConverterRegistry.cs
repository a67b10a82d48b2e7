// Stand-in for MvvmCross's value converter registry (MvvmCross.Converters.IMvxValueConverterLookup /
// IMvxValueConverterRegistry and the registry filler): converters found by class name, without the
// "ValueConverter"/"Converter" suffix (and without an "Mvx" prefix), as MvxBind texts name them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MvvmCross.Converters
{
    public interface IMvxValueConverterLookup
    {
        IMvxValueConverter Find(string converterName);
    }

    public interface IMvxValueConverterRegistry
    {
        void AddOrOverwrite(string name, IMvxValueConverter converter);

        /// <summary>Registers every creatable IMvxValueConverter class of the assembly.</summary>
        void Fill(Assembly assembly);
    }

    public class MvxValueConverterRegistry : IMvxValueConverterLookup, IMvxValueConverterRegistry
    {
        private readonly Dictionary<string, IMvxValueConverter> _converters = new Dictionary<string, IMvxValueConverter>();
        private readonly Dictionary<string, Type> _types = new Dictionary<string, Type>();

        public void AddOrOverwrite(string name, IMvxValueConverter converter)
        {
            lock (_converters)
                _converters[name] = converter;
        }

        public void Fill(Assembly assembly)
        {
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types.Where(t => t != null).ToArray();
            }
            foreach (var type in types.Where(t => typeof(IMvxValueConverter).IsAssignableFrom(t) && !t.IsAbstract
                && !t.ContainsGenericParameters && t.GetConstructor(Type.EmptyTypes) != null))
            {
                foreach (var name in NamesOf(type))
                    lock (_converters)
                        _types[name] = type;
            }
        }

        private static IEnumerable<string> NamesOf(Type type)
        {
            var name = type.Name;
            if (name.EndsWith("ValueConverter", StringComparison.Ordinal))
                name = name.Substring(0, name.Length - "ValueConverter".Length);
            else if (name.EndsWith("Converter", StringComparison.Ordinal))
                name = name.Substring(0, name.Length - "Converter".Length);
            yield return name;
            if (name.StartsWith("Mvx", StringComparison.Ordinal) && name.Length > 3)
                yield return name.Substring(3);
        }

        /// <summary>The converter of that name; found classes are created on first use.</summary>
        public IMvxValueConverter Find(string converterName)
        {
            if (string.IsNullOrEmpty(converterName))
                return null;
            lock (_converters)
            {
                if (_converters.TryGetValue(converterName, out var converter))
                    return converter;
                if (!_types.TryGetValue(converterName, out var type))
                    return null;
                // Converters are created here, at their first lookup, so a constructor that throws
                // fails inside Find. MvvmCross's registry filler instead creates each converter
                // while it fills the registry.
                converter = (IMvxValueConverter)Activator.CreateInstance(type);
                _converters[converterName] = converter;
                return converter;
            }
        }
    }
}
