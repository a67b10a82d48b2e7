/*
 * Builds a ProfilePhotoViewModel for a parent type that must both raise MvvmCross property change
 * notifications and carry a Url.
 */
using RALNONO.FundRaising.ViewModels;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.Interfaces
{
	public interface IHasPhoto<TParent> where TParent: MvxNotifyPropertyChanged, IHasUrl
	{
		ProfilePhotoViewModel<TParent> CreateProfilePhoto();
	}
}
