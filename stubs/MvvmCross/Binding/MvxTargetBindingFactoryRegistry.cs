// Stand-in for MvvmCross.Binding.Bindings.Target.Construction (IMvxTargetBindingFactoryRegistry, its
// registry and RegisterCustomBindingFactory): finds or makes the target binding for a target and name.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace MvvmCross.Binding.Bindings.Target.Construction
{
    public interface IMvxTargetBindingFactoryRegistry
    {
        /// <summary>Custom target bindings apply to the target type and every type derived from it.</summary>
        void AddOrOverwrite(Type targetType, string targetName, Func<object, IMvxTargetBinding> factory);

        bool TryCreateBinding(object target, string targetName, out IMvxTargetBinding binding);
    }

    public class MvxTargetBindingFactoryRegistry : IMvxTargetBindingFactoryRegistry
    {
        private readonly Dictionary<(Type, string), Func<object, IMvxTargetBinding>> _factories =
            new Dictionary<(Type, string), Func<object, IMvxTargetBinding>>();

        public virtual void AddOrOverwrite(Type targetType, string targetName, Func<object, IMvxTargetBinding> factory)
        {
            lock (_factories)
                _factories[(targetType, targetName)] = factory;
        }

        /// <summary>
        /// A custom factory for the nearest matching type (class chain first, then interfaces) wins;
        /// otherwise a public property of that name is written by reflection.
        /// </summary>
        public virtual bool TryCreateBinding(object target, string targetName, out IMvxTargetBinding binding)
        {
            binding = null;
            if (target == null || string.IsNullOrEmpty(targetName))
                return false;
            var factory = FindFactory(target.GetType(), targetName);
            if (factory != null)
            {
                binding = factory(target);
                return binding != null;
            }
            var property = target.GetType().GetProperty(targetName, BindingFlags.Public | BindingFlags.Instance);
            if (property == null)
                return false;
            binding = new MvxPropertyInfoTargetBinding(target, property);
            return true;
        }

        private Func<object, IMvxTargetBinding> FindFactory(Type type, string targetName)
        {
            lock (_factories)
            {
                for (var t = type; t != null; t = t.BaseType)
                    if (_factories.TryGetValue((t, targetName), out var factory))
                        return factory;
                foreach (var i in type.GetInterfaces())
                    if (_factories.TryGetValue((i, targetName), out var factory))
                        return factory;
            }
            return null;
        }
    }

    public static class MvxTargetBindingFactoryRegistryExtensions
    {
        public static void RegisterCustomBindingFactory<TTarget>(this IMvxTargetBindingFactoryRegistry registry,
            string customName, Func<TTarget, IMvxTargetBinding> creator) where TTarget : class =>
            registry.AddOrOverwrite(typeof(TTarget), customName, target => creator((TTarget)target));
    }
}
