/*
 * View holder that shows one badge as an SVG loaded from its URL. SvgBitmapResolver rasterises it
 * at a fixed 43.Dp() square before it is set into the image view.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using RALNONO.FundRaising.Android.Extensions;
using RALNONO.FundRaising.Android.Helpers;
using RALNONO.FundRaising.Models.Badges;
using FFImageLoading;

namespace RALNONO.FundRaising.Android.Controls.ViewHolders
{
    public class BadgeSimpleViewHolder : RecyclerView.ViewHolder
    {
        const int BadgeSize = 80;
        const int BadgeImageViewSize = 43;

        Badge _badge;
        ImageView _badgeImageView;
        Context _ctx;


        public BadgeSimpleViewHolder(View itemView) : base(itemView)
        {
            _badgeImageView = itemView.FindViewById<ImageView>(Resource.Id.ViewHolderBadgeSimpleImageView);

            _badgeImageView.SetLayerType(LayerType.Software, null);

            _badgeImageView.SetScaleType(ImageView.ScaleType.FitCenter);
            _ctx = itemView.Context;
        }

        public Badge Badge
        {
            get => _badge;
            set
            {
                // Each assignment starts a new asynchronous load that is not awaited. The load
                // bypasses FFImageLoading's cache, so the image is fetched and decoded every time.
                _badge = value;

                ImageService.Instance.LoadString(_badge.Url)
                    .WithCustomDataResolver(new SvgBitmapResolver(BadgeImageViewSize.Dp(), BadgeImageViewSize.Dp(), _ctx))
                    .WithCache(FFImageLoading.Cache.CacheType.None)
                    .IntoAsync(_badgeImageView);
            }
        }

    }
}
