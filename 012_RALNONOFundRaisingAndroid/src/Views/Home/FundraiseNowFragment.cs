/*
 * Hosts the fundraise-now control. It inflates a bound layout, looks up the custom view once the
 * view exists, and hands that view this fragment's view model on every resume.
 */
using Android.Views;
using Android.OS;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views.Fragments;
using RALNONO.FundRaising.Android.Controls;
using RALNONO.FundRaising.ViewModels;

namespace RALNONO.FundRaising.Android.Views.Home
{
	public class FundraiseNowFragment : MvxFragment
	{
		private FundraiseNowView _fundraiseNowView;

		public new FundraiseNowViewModel ViewModel
		{
			get => (FundraiseNowViewModel)base.ViewModel;
			set => base.ViewModel = value;
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			base.OnCreateView(inflater, container, savedInstanceState);

			// The base result is discarded; the returned view comes from MvvmCross binding
			// inflation, so bindings in the layout attach to this fragment.
			return this.BindingInflate(Resource.Layout.fragment_fundrasie_now, container, false);
		}

		public override void OnViewCreated(View view, Bundle savedInstanceState)
		{
			base.OnViewCreated(view, savedInstanceState);

			_fundraiseNowView = view.FindViewById<FundraiseNowView>(Resource.Id.fundraiseNow);
		}

		public override void OnResume()
		{
			base.OnResume();

			_fundraiseNowView.ViewModel = ViewModel;
		}
	}
}
