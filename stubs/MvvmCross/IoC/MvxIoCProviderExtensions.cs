// Stand-in for the MvvmCross IoC extension methods (ConstructAndRegisterSingleton,
// LazyConstructAndRegisterSingleton and friends).
using System;

namespace MvvmCross.IoC
{
    public static class MvxIoCProviderExtensions
    {
        /// <summary>Builds the instance now, registers it and returns it.</summary>
        public static TInterface ConstructAndRegisterSingleton<TInterface, TType>(this IMvxIoCProvider ioc)
            where TType : TInterface
        {
            var instance = (TInterface)ioc.IoCConstruct(typeof(TType));
            ioc.RegisterSingleton(typeof(TInterface), instance);
            return instance;
        }

        /// <summary>Builds an instance of the type now and registers it against that same type.</summary>
        public static object ConstructAndRegisterSingleton(this IMvxIoCProvider ioc, Type type) =>
            ioc.ConstructAndRegisterSingleton(type, type);

        public static object ConstructAndRegisterSingleton(this IMvxIoCProvider ioc, Type interfaceType, Type type)
        {
            var instance = ioc.IoCConstruct(type);
            ioc.RegisterSingleton(interfaceType, instance);
            return instance;
        }

        /// <summary>Registers a singleton that is built on its first resolve.</summary>
        public static void LazyConstructAndRegisterSingleton<TInterface, TType>(this IMvxIoCProvider ioc)
            where TType : TInterface =>
            ioc.LazyConstructAndRegisterSingleton(typeof(TInterface), typeof(TType));

        public static void LazyConstructAndRegisterSingleton(this IMvxIoCProvider ioc, Type interfaceType, Type type) =>
            ioc.RegisterSingleton(interfaceType, () => ioc.IoCConstruct(type));
    }
}
