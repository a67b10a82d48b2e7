/*
 * Donations home tab; the Tab base derives its view model type from the base class of
 * DonationsHostViewModel.
 */
using System;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Enums;

namespace RALNONO.FundRaising.ViewModels
{
	public class TabDonations : Tab<HomeTab>
	{
		public override Type HostViewModelType => typeof(DonationsHostViewModel);

		public override HomeTab EnumValue => HomeTab.Donations;

		public TabDonations(ITabHelper tabHelper) : base(tabHelper) { }
	}
}
