// Stand-in for MvvmCross's type-scanning registration helpers (CreatableTypes().EndingWith(...)
// .AsInterfaces().RegisterAsLazySingleton() and the like).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MvvmCross.IoC
{
    /// <summary>A concrete type together with the service types it is to be registered as.</summary>
    public class ServiceTypeAndImplementationTypePair
    {
        public ServiceTypeAndImplementationTypePair(List<Type> serviceTypes, Type implementationType)
        {
            ServiceTypes = serviceTypes;
            ImplementationType = implementationType;
        }

        public List<Type> ServiceTypes { get; }

        public Type ImplementationType { get; }
    }

    public static class MvxTypeExtensions
    {
        /// <summary>One instance built on first use; a failed build is tried again next time.</summary>
        private sealed class SharedInstance
        {
            private readonly object _lock = new object();
            private readonly Func<object> _build;
            private object _instance;
            private bool _built;

            public SharedInstance(Func<object> build) => _build = build;

            public object Get()
            {
                lock (_lock)
                {
                    if (!_built)
                    {
                        _instance = _build();
                        _built = true;
                    }
                    return _instance;
                }
            }
        }

        /// <summary>
        /// Public, non-abstract, non-generic classes of the assembly that have a public constructor.
        /// </summary>
        public static IEnumerable<Type> CreatableTypes(this Assembly assembly)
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
            return types
                .Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters)
                .Where(t => t.GetConstructors(BindingFlags.Public | BindingFlags.Instance).Any());
        }

        public static IEnumerable<Type> EndingWith(this IEnumerable<Type> types, string endingWith) =>
            types.Where(t => t.Name.EndsWith(endingWith, StringComparison.Ordinal));

        /// <summary>Pairs each type with every interface it implements.</summary>
        public static IEnumerable<ServiceTypeAndImplementationTypePair> AsInterfaces(this IEnumerable<Type> types) =>
            types.Select(t => new ServiceTypeAndImplementationTypePair(t.GetInterfaces().ToList(), t));

        /// <summary>
        /// Registers each type, against all its service types, as one singleton that is built on
        /// first resolve.
        /// </summary>
        public static void RegisterAsLazySingleton(this IEnumerable<ServiceTypeAndImplementationTypePair> pairs) =>
            pairs.RegisterAsLazySingleton(Mvx.IoCProvider);

        public static void RegisterAsLazySingleton(this IEnumerable<ServiceTypeAndImplementationTypePair> pairs, IMvxIoCProvider ioc)
        {
            foreach (var pair in pairs.ToList())
            {
                if (pair.ServiceTypes.Count == 0)
                    continue;
                var implementationType = pair.ImplementationType;
                var shared = new SharedInstance(() => ioc.IoCConstruct(implementationType));
                foreach (var serviceType in pair.ServiceTypes)
                    ioc.RegisterSingleton(serviceType, shared.Get);
            }
        }
    }
}
