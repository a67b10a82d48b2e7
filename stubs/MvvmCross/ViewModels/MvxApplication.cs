// Stand-in for MvvmCross.ViewModels.IMvxApplication / MvxApplication / IMvxAppStart: the app object the
// platform setup creates and initializes, and the start object that navigates to the first view model.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MvvmCross.IoC;

namespace MvvmCross.ViewModels
{
    public interface IMvxApplication
    {
        void Initialize();

        Task Startup();

        void Reset();
    }

    public interface IMvxAppStart
    {
        void Start(object hint = null);

        Task StartAsync(object hint = null);

        bool IsStarted { get; }

        void ResetStart();
    }

    public abstract class MvxApplication : IMvxApplication
    {
        /// <summary>Registers the app's services and its app start; called once by the platform setup.</summary>
        public virtual void Initialize() { }

        /// <summary>Called by the app start before the first navigation.</summary>
        public virtual Task Startup() => Task.CompletedTask;

        public virtual void Reset() { }

        /// <summary>The creatable classes of the assembly that holds the app class.</summary>
        protected IEnumerable<Type> CreatableTypes() => GetType().Assembly.CreatableTypes();

        /// <summary>Registers TMvxAppStart as the IMvxAppStart singleton, built (with its dependencies) on first resolve.</summary>
        protected void RegisterCustomAppStart<TMvxAppStart>() where TMvxAppStart : class, IMvxAppStart =>
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IMvxAppStart, TMvxAppStart>();
    }
}
