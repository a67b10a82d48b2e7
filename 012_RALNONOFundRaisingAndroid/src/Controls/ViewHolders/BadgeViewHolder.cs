/*
 * View holder for a badge tile showing the badge's name, an optional level and an SVG image.
 * SetBadge fills the texts and dims everything to 30% opacity when the badge is not achieved. It
 * then sizes the image view by badge category and starts loading the SVG at twice that size.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using RALNONO.FundRaising.Android.Extensions;
using RALNONO.FundRaising.Android.Helpers;
using RALNONO.FundRaising.Models.Badges;
using FFImageLoading;

namespace RALNONO.FundRaising.Android.Controls.ViewHolders
{
    public class BadgeViewHolder : RecyclerView.ViewHolder
    {

        ImageView _badgeImageView;
        TextView _badgeTitle;
        TextView _badgeLevel;
        Context _ctx;

        int ImageViewWidth => 65.Dp();

        /// <summary>
        /// Donate badges use 68.Dp(), Coin badges 76.Dp(), and every other category, or no badge at
        /// all, uses 65.Dp().
        /// </summary>
        int ImageHeight => (Badge?.Category) switch
        {
            BadgeCategory.Donate => 68.Dp(),
            BadgeCategory.Coin => 76.Dp(),
            _ => 65.Dp(),
        };


        public BadgeViewHolder(View itemView) : base(itemView)
        {
            _ctx = itemView.Context;
            _badgeImageView = itemView.FindViewById<ImageView>(Resource.Id.ItemBadgeImage);
            _badgeTitle = itemView.FindViewById<TextView>(Resource.Id.ItemBadgeTitle);
            _badgeLevel = itemView.FindViewById<TextView>(Resource.Id.ItemBadgeLevel);

            _badgeImageView.SetLayerType(LayerType.Software, null);

            _badgeImageView.SetScaleType(ImageView.ScaleType.FitCenter);
        }

        public Badge Badge { get; private set; }

        public void SetBadge(Badge badge)
        {
            // Must come before the ImageHeight reads below, which switch on Badge.Category.
            Badge = badge;
            _badgeTitle.Text = badge.Name;

            // The level line is gone when the badge has no level; its text is set either way.
            _badgeLevel.Visibility = badge.Level.HasValue ? ViewStates.Visible : ViewStates.Gone;
            _badgeLevel.Text = badge.LevelFormatted;

            _badgeTitle.Alpha = badge.Achieved ? 1 : 0.30f;
            _badgeLevel.Alpha = badge.Achieved ? 1 : 0.30f;
            _badgeImageView.Alpha = badge.Achieved ? 1 : 0.30f;

            // Clears the previous image so a recycled holder does not show the last badge while
            // the new one loads.
            _badgeImageView.SetImageResource(0);
            _badgeImageView.LayoutParameters = new LinearLayout.LayoutParams(ImageViewWidth, ImageHeight)
            {
                Gravity = GravityFlags.Center
            };

            // The resolver rasterises at twice the view's pixel size, and FitCenter then scales
            // the bitmap down to fit.
            ImageService.Instance.LoadString(badge.Url)
                .WithCustomDataResolver(new SvgBitmapResolver(ImageViewWidth * 2, ImageHeight * 2, _ctx))
                .IntoAsync(_badgeImageView);
        }
    }
}
