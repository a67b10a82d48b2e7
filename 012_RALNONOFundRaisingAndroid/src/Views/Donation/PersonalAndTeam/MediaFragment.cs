/*
 * A base fragment for one media item. It chooses the video layout or the picture layout from the
 * view model's MediaType. While the optional cached image view loads, its loading state is copied
 * into ViewModel.IsLoading. The handler is added when the view is created and removed when the
 * view is destroyed.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.ViewModels;
using FFImageLoading.Cross;
using Android.OS;
using Android.Views;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace RALNONO.FundRaising.Android.Views.Donation.PersonalAndTeam
{
  public abstract class MediaFragment : FragmentBase<MediaViewModel>
  {
    private MvxCachedImageView _imageView;

    protected override int Layout => IsVideo(ViewModel.MediaType)
      ? Resource.Layout.lay_personal_page_video
      : Resource.Layout.lay_personal_page_picture;

    public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
    {
      // SetAction is called before the base inflates the layout.
      ViewModel.SetAction();
      var view = base.OnCreateView(inflater, container, savedInstanceState);

      _imageView = view.FindViewById<MvxCachedImageView>(Resource.Id.image);
      // Not every layout has an image view, so the loading handler is only attached when one is
      // found.
      if (_imageView != null)
      {
        _imageView.IsLoadingChanged += ImageView_IsLoadingChanged;
      }

      return view;
    }

    public override void OnDestroyView()
    {
      base.OnDestroyView();

      if (_imageView != null)
      {
        // Removes the handler attached in OnCreateView, so a destroyed image view no longer
        // updates the view model.
        _imageView.IsLoadingChanged -= ImageView_IsLoadingChanged;
      }
    }

    private void ImageView_IsLoadingChanged(object sender, System.EventArgs e)
    {
      ViewModel.IsLoading = _imageView.IsLoading;
    }

    public bool IsVideo(MediaType mediaType)
    {
      // Only Video uses the video layout; every other type is treated as a picture.
      return mediaType == MediaType.Video;
    }
  }
}
