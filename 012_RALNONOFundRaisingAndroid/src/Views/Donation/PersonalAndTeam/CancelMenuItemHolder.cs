/*
 * Wraps a menu item as a bindable boolean. Setting Visibility raises a change notification and
 * then shows or hides the item.
 */
using System.Linq.Expressions;
using Android.Views;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.Android.Views.Donation.PersonalAndTeam
{
	public class CancelMenuItemHolder : MvxNotifyPropertyChanged
	{
		private readonly IMenuItem _menuItem;
		private bool _visibility;

		public CancelMenuItemHolder(IMenuItem menuItem)
		{
			_menuItem = menuItem;
		}

		public bool Visibility
		{
			get => _visibility;
			set
			{
				// Every set raises PropertyChanged and calls SetVisible, even if the value has not
				// changed.
				_visibility = value;
				RaisePropertyChanged(() => Visibility);
				_menuItem.SetVisible(_visibility);
			}
		}
	}
}
