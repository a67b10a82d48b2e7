/*
 * Fragment for the Facebook fundraiser view model, shown in PaymentTypesFragment's content
 * container. It keeps the inflated view from the base class in _view.
 */
using Android.OS;
using Android.Views;
using RALNONO.FundRaising.ViewModels;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace RALNONO.FundRaising.Android.Views.Donation.Accept
{
    [MvxFragmentPresentation(fragmentContentId: 2131362245, fragmentHostViewType: typeof(PaymentTypesFragment))]
    public class FacebookFundraiserFragment : FragmentBase<FacebookFundraiserViewModel>, View.IOnClickListener
    {
        private View _view;
        protected override int Layout => 2131558552;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            _view = base.OnCreateView(inflater, container, savedInstanceState);
            return _view;
        }
    }
}
