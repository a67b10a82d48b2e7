/*
 * T-shirt size step of event registration. It shows its layout in the registration host's
 * nav_t_shirt_size container.
 */
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace RALNONO.FundRaising.Android.Views.Registration
{
	[MvxFragmentPresentation(typeof(ViewModels.Registration.EventRegistrationViewModel), Resource.Id.nav_t_shirt_size)]
	public class TShirtSizeFragment : FragmentBase<ViewModels.Registration.TShirtSizeViewModel>
	{
		protected override int Layout => Resource.Layout.EventRegistration_TShirtSizes;
	}
}
