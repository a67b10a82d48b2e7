/*
 * A carousel whose third dot (index 2) uses the carousel_media drawable, while every other index
 * falls back to the base carousel_default image.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace RALNONO.FundRaising.Android.Controls
{
	[Register("ralnono.fundraising.android.controls.CarouselMedia")]
	public class CarouselMedia : Carousel
	{
		public CarouselMedia(Context context, IAttributeSet attrs) : base(context, attrs)
		{

		}

		protected override int GetCarouselDrawable(int i)
		{
			switch (i)
			{
				case 2:
					return Resource.Drawable.carousel_media;
				default:
					return base.GetCarouselDrawable(i);
			}
		}
	}
}
