/*
 * Gives each test the state of a new install. It makes a unique temporary data folder, points the
 * Xamarin.Essentials data directory variable at it and installs a new MvvmCross container. Dispose
 * clears the variable and deletes the folder. The environment variable and Mvx.IoCProvider are
 * process-wide, so parallel runs are turned off for the assembly to keep tests from overwriting
 * each other's. InertProxy backs Inert<T>, and RecordingPresenter collects navigation requests
 * instead of showing views.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.IoC;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RALNONO.FundRaising.Tests
{
    /// <summary>
    /// A fresh container and data folder for each test, as a new install of the app has.
    /// </summary>
    public abstract class TestHost : IDisposable
    {
        /// <summary>
        /// The "N" format writes the Guid as 32 hex digits without hyphens, giving each test
        /// instance its own folder name.
        /// </summary>
        protected readonly string DataFolder = Path.Combine(Path.GetTempPath(), "fundraising-tests-" + Guid.NewGuid().ToString("N"));

        protected TestHost()
        {
            Directory.CreateDirectory(DataFolder);
            Environment.SetEnvironmentVariable(Xamarin.Essentials.FileSystem.DataDirectoryVariable, DataFolder);
            // Replacing the container per test keeps one test's registrations from reaching the
            // next.
            Mvx.IoCProvider = new MvxIoCContainer();
        }

        protected static IMvxIoCProvider Ioc => Mvx.IoCProvider;

        /// <summary>An object of T whose members do nothing and answer defaults, for platform parts a test does not use.</summary>
        protected static T Inert<T>() where T : class => DispatchProxy.Create<T, InertProxy>();

        public virtual void Dispose()
        {
            Environment.SetEnvironmentVariable(Xamarin.Essentials.FileSystem.DataDirectoryVariable, null);
            // An IOException is ignored, so a file still in use leaves the folder behind instead
            // of failing the test.
            try { Directory.Delete(DataFolder, true); } catch (IOException) { }
        }
    }

    public class InertProxy : DispatchProxy
    {
        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            var type = targetMethod.ReturnType;
            if (type == typeof(void)) return null;
            if (type == typeof(Task)) return Task.CompletedTask;
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Task<>))
            {
                var result = type.GetGenericArguments()[0];
                // Task.FromResult is generic, so the closed method is built at run time. For
                // Task<int> this returns a completed task holding 0; for Task<string> it holds
                // null.
                return typeof(Task).GetMethod(nameof(Task.FromResult)).MakeGenericMethod(result)
                    .Invoke(null, new[] { result.IsValueType ? Activator.CreateInstance(result) : null });
            }
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }
    }

    /// <summary>The view presenter's place: records what navigation asked it to show.</summary>
    public class RecordingPresenter : IMvxViewPresenter
    {
        public List<MvxViewModelRequest> Shown { get; } = new List<MvxViewModelRequest>();

        public Task<bool> Show(MvxViewModelRequest request)
        {
            Shown.Add(request);
            return Task.FromResult(true);
        }

        public Task<bool> ChangePresentation(MvxPresentationHint hint) => Task.FromResult(true);

        public Task<bool> Close(IMvxViewModel viewModel) => Task.FromResult(true);
    }
}
