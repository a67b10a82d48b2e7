/*
 * A Scroller that eases out with a DecelerateInterpolator and runs every scroll for the fixed
 * duration given at construction.
 */
using Android.Content;
using Android.Views.Animations;
using Android.Widget;

namespace RALNONO.FundRaising.Android.Controls
{
	public class FixedSpeedScroller : Scroller
	{
		private readonly int _durationMs;

		public FixedSpeedScroller(Context context, int durationMs)
			: base(context, new DecelerateInterpolator())
		{
			this._durationMs = durationMs;
		}

		/// <summary>
		/// The caller's duration is ignored and replaced by _durationMs.
		/// </summary>
		public override void StartScroll(int startX, int startY, int dx, int dy, int duration)
		{
			base.StartScroll(startX, startY, dx, dy, this._durationMs);
		}

		public override void StartScroll(int startX, int startY, int dx, int dy)
		{
			base.StartScroll(startX, startY, dx, dy, this._durationMs);
		}
	}
}
