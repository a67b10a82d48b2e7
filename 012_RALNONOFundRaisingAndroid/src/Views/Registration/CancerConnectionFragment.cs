/*
 * Registration step that shows the cancer relationship layout in the event registration host's
 * nav_cancer_relationship container. Its behaviour comes from FragmentBase and the bindings.
 */
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace RALNONO.FundRaising.Android.Views.Registration
{
	[MvxFragmentPresentation(typeof(ViewModels.Registration.EventRegistrationViewModel), Resource.Id.nav_cancer_relationship)]
	public class CancerConnectionFragment : FragmentBase<ViewModels.Registration.CancerRelationshipViewModel>
	{
		protected override int Layout => Resource.Layout.EventRegistration_CancerRelationship;
	}
}
