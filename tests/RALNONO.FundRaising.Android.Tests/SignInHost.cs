using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Android.App;
using Android.Content.Res;
using MvvmCross;
using MvvmCross.IoC;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;
using Plugin.CurrentActivity;
using RALNONO.FundRaising.Android.Views;
using RALNONO.FundRaising.ViewModels.Registration;

namespace RALNONO.FundRaising.Android.Tests
{
    /// <summary>
    /// The app as its Setup joins it, on a fresh container and data folder, against the servers' stand-in
    /// (stubs/Backend) started for the test with every base-URL setting pointed at it, as the launcher does.
    /// Navigation is recorded instead of starting screens; dialogs wait for the test's answer as for a person's.
    /// </summary>
    public abstract class SignInHost : IDisposable
    {
        private static readonly string[] UrlSettings = { "FUNDRAISING_GATEWAY_URL", "FUNDRAISING_IAM_URL", "FUNDRAISING_BRITEVERIFY_URL", "FUNDRAISING_DTD_URL" };

        protected readonly string Data = Path.Combine(Path.GetTempPath(), "fundraising-signin-" + Guid.NewGuid().ToString("N"));
        protected readonly Backend.RunningServer Server;
        protected readonly Navigations Shown = new Navigations();

        protected SignInHost()
        {
            Directory.CreateDirectory(Data);
            Environment.SetEnvironmentVariable("FUNDRAISING_DATA_DIR", Data);
            Environment.SetEnvironmentVariable("XDG_DOCUMENTS_DIR", Data);
            Server = Backend.Server.Start(Data);
            foreach (var setting in UrlSettings)
                Environment.SetEnvironmentVariable(setting, Server.Url);
            ResourceTables.ResourceFolder = Path.Combine(AppContext.BaseDirectory, "Resources");
            ResourceTables.LoadManifest(Path.Combine(AppContext.BaseDirectory, "AndroidManifest.xml"));
            ResourceTables.LoadFromResourceClass(typeof(Resource));
            // The app's [Application] class starts as on a phone (it also gives the sign-in SDK its account class).
            if (!(ActivityManagerStandIn.Application is ApplicationEx))
                ActivityManagerStandIn.StartApplication(typeof(ApplicationEx));

            Mvx.IoCProvider = new MvxIoCContainer();
            var setup = new Setup();
            setup.PlatformInitialize(ActivityManagerStandIn.Application);
            setup.Initialize();
            Mvx.IoCProvider.RegisterSingleton<IMvxViewPresenter>(Shown);
            BackToTheApp();
        }

        /// <summary>One of the app's screens is in front (the sign-in listener answers then, and dialogs show on it).</summary>
        private static void BackToTheApp()
        {
            if (CrossCurrentActivity.Current.Activity?.GetType().Assembly != typeof(Setup).Assembly)
                CrossCurrentActivity.Current.Activity = Screen;
        }

        private static readonly Activity Screen = new UpgradeVersionActivity();

        protected static T Construct<T>() where T : class, IMvxViewModel
        {
            var vm = Mvx.IoCProvider.IoCConstruct<T>();
            vm.Prepare();
            return vm;
        }

        /// <summary>Creates an account on the Register screen.</summary>
        protected static async Task<AccountRegistrationViewModel> RegisterAsync(string email, string password)
        {
            var register = Construct<AccountRegistrationViewModel>();
            register.FirstName.Text = "Ann";
            register.LastName.Text = "Lee";
            register.Email.Text = email;
            register.Password.Text = password;
            await Done(register.NextAsync(0));
            return register;
        }

        /// <summary>Runs the main looper (where the sign-in SDK answers) until the task is done.</summary>
        protected static async Task<T> Done<T>(Task<T> task)
        {
            await Until(() => task.IsCompleted);
            return await task;
        }

        protected static async Task Done(Task task)
        {
            await Until(() => task.IsCompleted);
            await task;
        }

        /// <summary>Runs the main looper until the condition holds; fails after 15 seconds.</summary>
        protected static async Task Until(Func<bool> condition)
        {
            var end = DateTime.UtcNow.AddSeconds(15);
            while (!condition())
            {
                if (DateTime.UtcNow > end)
                    throw new TimeoutException("Nothing happened");
                ActivityManagerStandIn.RunPending();
                await Task.Delay(10);
            }
        }

        /// <summary>The dialog the app shows next, once it is shown.</summary>
        protected static async Task<PendingDialog> DialogAsync()
        {
            await Until(() => DialogScreen.Top != null);
            return DialogScreen.Top;
        }

        /// <summary>A social provider's sign-in screen: the person types the account's email and continues.</summary>
        protected static async Task SignInAtProviderAsync(string email)
        {
            await Until(() => ActivityManagerStandIn.FindView("signin_provider_email") != null);
            ActivityManagerStandIn.TypeText(ActivityManagerStandIn.FindView("signin_provider_email"), email);
            ActivityManagerStandIn.Tap("signin_provider_continue");
            BackToTheApp();
        }

        public virtual void Dispose()
        {
            foreach (var dialog in DialogScreen.Open.ToList())
                dialog.Dismiss();
            Server.Dispose();
            foreach (var setting in UrlSettings)
                Environment.SetEnvironmentVariable(setting, null);
            try { Directory.Delete(Data, true); } catch (IOException) { }
        }

        /// <summary>The view presenter's place: keeps the view models navigation asked it to show.</summary>
        public class Navigations : IMvxViewPresenter
        {
            private readonly System.Collections.Concurrent.ConcurrentQueue<IMvxViewModel> _shown = new System.Collections.Concurrent.ConcurrentQueue<IMvxViewModel>();

            public T Last<T>() => _shown.OfType<T>().LastOrDefault();

            public Task<bool> Show(MvxViewModelRequest request)
            {
                _shown.Enqueue(((MvxViewModelInstanceRequest)request).ViewModelInstance);
                return Task.FromResult(true);
            }

            public Task<bool> ChangePresentation(MvxPresentationHint hint) => Task.FromResult(true);

            public Task<bool> Close(IMvxViewModel viewModel) => Task.FromResult(true);
        }
    }
}
