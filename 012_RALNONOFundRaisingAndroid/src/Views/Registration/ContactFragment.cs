/*
 * Contact step of event registration. It supplies the contact layout to the entries base and is
 * shown in the nav_contact container.
 */
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace RALNONO.FundRaising.Android.Views.Registration
{
	using ViewModels.Registration;

	[MvxFragmentPresentation(typeof(ViewModels.Registration.EventRegistrationViewModel), Resource.Id.nav_contact)]
	public class ContactFragment : FragmentEntriesBase<ViewModels.ContactViewModel>
	{
		protected override int Layout => Resource.Layout.EventRegistration_Contact;
	}
}
