/*
 * Badges page tab with no host view model, so it names PersonalBadgesViewModel directly and builds
 * and initializes that view model through the IoC container when constructed.
 */
using System;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using MvvmCross;

namespace RALNONO.FundRaising.ViewModels
{
	public class TabBadges : Tab<Pages>
	{
		public override Type HostViewModelType => null;
		public override Type ViewModelType => typeof(PersonalBadgesViewModel);
		public override Pages EnumValue => Pages.Badges;
		public TabBadges(ITabHelper tabHelper) : base(tabHelper) 
		{
			ViewModel = (PersonalBadgesViewModel)Mvx.IoCProvider.IoCConstruct(ViewModelType);
			ViewModel.Initialize();
		}
	}
}
