/*
 * Fragment for SelectPaymentTypeRequestViewModel, shown in the tabbed home container and added to
 * the back stack; its layout and binding come from FragmentBase.
 */
using Android.OS;
using Android.Views;
using RALNONO.FundRaising.Android.Attributes;
using RALNONO.FundRaising.ViewModels;
using RALNONO.FundRaising.ViewModels.Registration;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace RALNONO.FundRaising.Android.Views.Donation.Accept
{
    [MvxFragmentPresentation(typeof(TabbedHomeViewModel), 2131362239, true)]
    public class SelectPaymentTypeRequestFragment : FragmentBase<SelectPaymentTypeRequestViewModel>
    {
        protected override int Layout => 2131558702;
    }
}
