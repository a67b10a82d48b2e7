// Stand-in for MvvmCross.IoC.IMvxIoCProvider: the dependency container interface.
using System;

namespace MvvmCross.IoC
{
    public interface IMvxIoCProvider
    {
        bool CanResolve<T>();
        bool CanResolve(Type type);

        T Resolve<T>();
        object Resolve(Type type);

        bool TryResolve<T>(out T resolved);
        bool TryResolve(Type type, out object resolved);

        T GetSingleton<T>();
        object GetSingleton(Type type);

        T IoCConstruct<T>();
        object IoCConstruct(Type type);

        void RegisterSingleton<TInterface>(TInterface theObject);
        void RegisterSingleton<TInterface>(Func<TInterface> theConstructor);
        void RegisterSingleton(Type interfaceType, object theObject);
        void RegisterSingleton(Type interfaceType, Func<object> theConstructor);

        /// <summary>Every resolve builds a new instance.</summary>
        void RegisterType<TType>();
        void RegisterType(Type interfaceType, Type constructType);
    }
}
