// Stand-in for the MvvmCross IoC container (MvvmCross.IoC.MvxIoCContainer / MvxIoCProvider): keeps
// registrations (also open generic ones), builds types through their greediest constructor whose
// parameters it can resolve, and holds singletons (eager and lazy). ILogger<T> resolves out of the
// box, through MvxLogHost.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.Logging;
using MvvmCross.Logging;

namespace MvvmCross.IoC
{
    public class MvxIoCContainer : IMvxIoCProvider
    {
        private readonly object _sync = new object();
        private readonly Dictionary<Type, IResolver> _resolvers = new Dictionary<Type, IResolver>();
        private readonly Dictionary<Type, Func<Type, object>> _openGenerics = new Dictionary<Type, Func<Type, object>>();

        [ThreadStatic]
        private static HashSet<Type> _typesUnderConstruction;

        public MvxIoCContainer()
        {
            RegisterSingleton<IMvxIoCProvider>(this);
            var getLog = typeof(MvxLogHost).GetMethod(nameof(MvxLogHost.GetLog));
            lock (_sync)
                _openGenerics[typeof(ILogger<>)] = closed => getLog.MakeGenericMethod(closed.GetGenericArguments()).Invoke(null, null);
        }

        public bool CanResolve<T>() => CanResolve(typeof(T));

        public virtual bool CanResolve(Type type) => FindResolver(type) != null;

        public T Resolve<T>() => (T)Resolve(typeof(T));

        public virtual object Resolve(Type type)
        {
            var resolver = FindResolver(type);
            if (resolver == null)
                throw new MvxIoCResolveException($"Failed to resolve type {type.FullName}");
            return resolver.Resolve();
        }

        public bool TryResolve<T>(out T resolved)
        {
            if (TryResolve(typeof(T), out var obj) && obj is T typed)
            {
                resolved = typed;
                return true;
            }
            resolved = default;
            return false;
        }

        public virtual bool TryResolve(Type type, out object resolved)
        {
            var resolver = FindResolver(type);
            if (resolver == null)
            {
                resolved = null;
                return false;
            }
            resolved = resolver.Resolve();
            return true;
        }

        public T GetSingleton<T>() => (T)GetSingleton(typeof(T));

        public virtual object GetSingleton(Type type)
        {
            var resolver = FindResolver(type);
            if (!(resolver is SingletonResolver))
                throw new MvxIoCResolveException($"No singleton is registered for {type.FullName}");
            return resolver.Resolve();
        }

        public T IoCConstruct<T>() => (T)IoCConstruct(typeof(T));

        /// <summary>
        /// Builds a new instance through the public constructor with the most parameters that can
        /// all be resolved (or have default values).
        /// </summary>
        public virtual object IoCConstruct(Type type)
        {
            if (type == null)
                throw new ArgumentNullException(nameof(type));
            if (type.IsAbstract || type.IsInterface || type.ContainsGenericParameters)
                throw new MvxIoCResolveException($"Cannot construct {type.FullName}: it is not a concrete type");

            var underConstruction = _typesUnderConstruction ??= new HashSet<Type>();
            if (!underConstruction.Add(type))
                throw new MvxIoCResolveException($"Circular dependency while constructing {type.FullName}");
            try
            {
                var constructors = type.GetConstructors(BindingFlags.Public | BindingFlags.Instance)
                    .OrderByDescending(c => c.GetParameters().Length).ToList();
                // When the greediest constructor cannot be filled, this stub falls back to
                // constructors with fewer parameters. MvvmCross builds only through the greediest
                // public constructor and throws when one of its parameters cannot be resolved.
                foreach (var constructor in constructors)
                {
                    var parameters = constructor.GetParameters();
                    if (!parameters.All(CanFill))
                        continue;
                    var args = parameters.Select(Fill).ToArray();
                    try
                    {
                        return constructor.Invoke(args);
                    }
                    catch (TargetInvocationException e) when (e.InnerException != null)
                    {
                        throw new MvxIoCResolveException(e.InnerException,
                            $"Failed to construct {type.FullName}: {e.InnerException.Message}");
                    }
                }
                var missing = constructors.FirstOrDefault()?.GetParameters().Where(p => !CanFill(p)).Select(p => p.ParameterType.Name);
                throw new MvxIoCResolveException(
                    $"Failed to construct {type.FullName}: no public constructor whose parameters can all be resolved"
                    + (missing != null ? $" (the greediest one lacks {string.Join(", ", missing)})" : ""));
            }
            finally
            {
                underConstruction.Remove(type);
            }
        }

        private bool CanFill(ParameterInfo parameter) => parameter.HasDefaultValue || CanResolve(parameter.ParameterType);

        private object Fill(ParameterInfo parameter)
        {
            if (TryResolve(parameter.ParameterType, out var value))
                return value;
            return parameter.DefaultValue;
        }

        public void RegisterSingleton<TInterface>(TInterface theObject) => RegisterSingleton(typeof(TInterface), theObject);

        public void RegisterSingleton<TInterface>(Func<TInterface> theConstructor) =>
            RegisterSingleton(typeof(TInterface), () => (object)theConstructor());

        public virtual void RegisterSingleton(Type interfaceType, object theObject) =>
            Register(interfaceType, new SingletonResolver(theObject));

        public virtual void RegisterSingleton(Type interfaceType, Func<object> theConstructor) =>
            Register(interfaceType, new SingletonResolver(theConstructor));

        public void RegisterType<TType>() => RegisterType(typeof(TType), typeof(TType));

        /// <summary>
        /// With open generic types (e.g. typeof(IRepo&lt;&gt;), typeof(Repo&lt;&gt;)) each closed form
        /// resolves to a new instance of the matching closed implementation.
        /// </summary>
        public virtual void RegisterType(Type interfaceType, Type constructType)
        {
            if (interfaceType.IsGenericTypeDefinition)
            {
                lock (_sync)
                    _openGenerics[interfaceType] = closed => IoCConstruct(constructType.MakeGenericType(closed.GetGenericArguments()));
                return;
            }
            Register(interfaceType, new TransientResolver(() => IoCConstruct(constructType)));
        }

        /// <summary>A later registration for the same type replaces the earlier one.</summary>
        protected void Register(Type interfaceType, IResolver resolver)
        {
            if (interfaceType == null)
                throw new ArgumentNullException(nameof(interfaceType));
            lock (_sync)
                _resolvers[interfaceType] = resolver;
        }

        private IResolver FindResolver(Type type)
        {
            lock (_sync)
            {
                if (_resolvers.TryGetValue(type, out var resolver))
                    return resolver;
                if (type.IsGenericType && !type.IsGenericTypeDefinition
                    && _openGenerics.TryGetValue(type.GetGenericTypeDefinition(), out var build))
                    return new TransientResolver(() => build(type));
                return null;
            }
        }

        protected interface IResolver
        {
            object Resolve();
        }

        private sealed class TransientResolver : IResolver
        {
            private readonly Func<object> _constructor;

            public TransientResolver(Func<object> constructor) => _constructor = constructor;

            public object Resolve() => _constructor();
        }

        /// <summary>Holds one instance, built on first resolve when given a constructor.</summary>
        private sealed class SingletonResolver : IResolver
        {
            private readonly object _lock = new object();
            private Func<object> _constructor;
            private object _instance;

            public SingletonResolver(object instance) => _instance = instance;

            public SingletonResolver(Func<object> constructor) => _constructor = constructor;

            public object Resolve()
            {
                if (_constructor == null)
                    return _instance;
                lock (_lock)
                {
                    if (_constructor != null)
                    {
                        _instance = _constructor();
                        _constructor = null;
                    }
                    return _instance;
                }
            }
        }
    }
}
