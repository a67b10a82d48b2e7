/*
 * Base for fragments whose view model is an IHost: after the base view is created, ShowFirstAsync
 * starts on a thread pool thread with null and default, unawaited, and the view returns at once.
 */
using System.Threading.Tasks;
using Android.OS;
using Android.Views;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels;

namespace RALNONO.FundRaising.Android.Views.Home
{
    public abstract class HostFragmentBase<TViewModel> : FragmentBase<TViewModel>
        where TViewModel : class, IViewModelBase, IHost
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var result = base.OnCreateView(inflater, container, savedInstanceState);
            _ = Task.Run(() => ViewModel.ShowFirstAsync(null, default));
            return result;
        }
    }
}
