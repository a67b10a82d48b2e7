/*
 * Makes sure an IMvxAppStart can be resolved by registering AppStartDummy only when none is
 * registered. AppStartDummy is a no-op start that reports itself as already started, so later
 * calls change nothing.
 */
namespace RALNONO.FundRaising.Android.Helpers
{
    using MvvmCross;
    using MvvmCross.IoC;
    using MvvmCross.ViewModels;
    using System.Threading.Tasks;

    public static class ActivityHelper
    {
        public static void KludgeEnsureAppStartCreatedPriorToOnDestroy()
        {
            if (!Mvx.IoCProvider.CanResolve<IMvxAppStart>())
            {
                Mvx.IoCProvider.ConstructAndRegisterSingleton<IMvxAppStart, AppStartDummy>();
            }
        }
    }

    public class AppStartDummy : IMvxAppStart
    {
        public bool IsStarted => true;

        public void ResetStart()
        {
        }

        public void Start(object? hint = null)
        {
        }

        public async Task StartAsync(object? hint = null)
        {
        }
    }
}
