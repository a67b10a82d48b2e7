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

        void RegisterType<TType>();
        void RegisterType<TInterface, TType>() where TType : TInterface;
        void RegisterType<TInterface>(Func<TInterface> constructor);
        void RegisterType(Type interfaceType, Type constructType);
        void RegisterType(Type interfaceType, Func<object> constructor);
    }
}
