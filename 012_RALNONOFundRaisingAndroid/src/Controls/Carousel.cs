/*
 * Draws a row of page-indicator dots, one ImageView per page, tinted with an active color for the
 * current page and an inactive color for the rest. Initialize builds the row and must run before
 * PageSelected, which only recolors the dots already there.
 */
using RALNONO.FundRaising.Android.Extensions;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;

namespace RALNONO.FundRaising.Android.Controls
{
	/// <summary>
	/// The Register name lets layout XML inflate this view under that Java class name.
	/// </summary>
	[Register("ralnono.fundraising.android.controls.Carousel")]
	public class Carousel : LinearLayout
	{
		private Color _activeColor;
		private Color _inactiveColor;

		public Carousel(Context context, IAttributeSet attrs) : base (context,attrs)
		{
			_activeColor = new Color(ContextCompat.GetColor(context, Resource.Color.Default_Carousel_Active));
			_inactiveColor = new Color(ContextCompat.GetColor(context, Resource.Color.Default_Carousel_Active));
		}

		/// <summary>
		/// Example: totalPages 3 and pageNumber 1 give three dots with the middle one active, while
		/// totalPages 1 or 0 hides the row.
		/// </summary>
		public void Initialize(int pageNumber, int totalPages, Color activeColor)
		{
			_activeColor = activeColor;

			if (totalPages <= 1)
				this.Visibility = ViewStates.Gone;
			else
				this.Visibility = ViewStates.Visible;

			// The row is cleared first so that a second call replaces the dots instead of adding
			// to them.
			RemoveAllViews();

			for (int i = 0; i < totalPages; i++)
			{
				AddView(CreateDotImage(pageNumber, i));
			}

		}

		private ImageView CreateDotImage(int currentPage, int i)
		{
			// Each side margin is half the dot size, so neighbouring dots sit one dot-width apart.
			int widthHeight = Context.DpToPixel(14);
			ImageView imageView = new ImageView(Context)
			{
				LayoutParameters = new LayoutParams(widthHeight, widthHeight)
								   {
									   LeftMargin = widthHeight / 2,
									   RightMargin = widthHeight / 2,
									   Gravity = GravityFlags.Center
								   }
			};

			imageView.SetImageResource(GetCarouselDrawable(i));
			SetDotColor(imageView, i == currentPage);

			return imageView;
		}

		protected virtual int GetCarouselDrawable(int i)
		{
			return Resource.Drawable.carousel_default;
		}

		private void SetDotColor(ImageView imageView, bool on)
		{
			imageView.SetColorFilter(on ? _activeColor : _inactiveColor);
		}

		public void PageSelected(int pageNumber)
		{
			// Dots are matched to pages by child index, so a pageNumber outside 0..ChildCount-1
			// leaves every dot inactive.
			for (int i = 0; i < ChildCount; i++)
			{
				SetDotColor((ImageView)GetChildAt(i), i == pageNumber);
			}
		}
	}
}
