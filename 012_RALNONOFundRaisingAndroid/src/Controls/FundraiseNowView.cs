/*
 * Draws a title and two rows of payment icons on top of the round progress rings, centred
 * horizontally just above the bottom of the inner ring. The base OnLayout measures the content and
 * sets the Size scale first; this class's OnLayout then builds the text paint. The base OnDraw
 * calls the overridden SetColors, which colours that paint, and draws the rings. After that, this
 * class draws the icons and title whenever a view model is set. Each draw also refreshes a hit
 * rectangle around the title and icons, and OnClick tests coordinates against it to raise
 * FundraiseNowAreaClicked.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using AndroidX.VectorDrawable.Graphics.Drawable;
using RALNONO.FundRaising.Android.Helpers;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Theme;
using RALNONO.FundRaising.ViewModels;
using Serilog;

namespace RALNONO.FundRaising.Android.Controls
{
    [Register("ralnono.fundraising.android.controls.FundraiseNowView")]
    public class FundraiseNowView : RoundProgressView<FundraiseNowViewModel>
    {
        /// <summary>
        /// Created once in Initialize and reused; their bounds are reset on every draw, so drawable
        /// sizes come only from the layout maths below.
        /// </summary>
        private Drawable CardIconDrawable { get; set; }
        private Drawable CheckIconDrawable { get; set; }
        private Drawable PaypalIconDrawable { get; set; }
        private Drawable GooglePayIconDrawable { get; set; }
        private Drawable ApplePayIconDrawable { get; set; }

        private TextPaint _fundraiseNowTextPaint;
        /// <summary>
        /// Reused buffer for GetTextBounds, so drawing allocates no new Rect.
        /// </summary>
        private readonly Rect _fundraiseNowTextBounds = new Rect();
        /// <summary>
        /// Hit area rebuilt on every draw. Until the first draw it is all zeros, and Contains on it
        /// returns false, so no click matches.
        /// </summary>
        private readonly RectF _fundraiseNowClickableAreaRect = new RectF();

        /// <summary>
        /// Bounds of the first icon row. The title baseline, the second row and the hit area are
        /// all derived from it, so SetupPaymentIconsRect must fill it before any of them are
        /// computed.
        /// </summary>
        private readonly RectF _paymentIconsAreaRect = new RectF();

        /// <summary>
        /// The half inner-stroke widths cancel with InnerCircleBottomMargin, so the first row's
        /// bottom sits Size(104) above the content bottom. With a content height of 242, that is
        /// 104 px.
        /// </summary>
        private float PaymentIconsBottomToCircleMargin => Size(92) - InnerCircleStrokeWidth / 2;
        private float PaymentFirstRowIconSize => Size(28f);
        private float PaymentFirstRowIconInnerMargin => Size(16);
        private float PaymentFirstRowIconTopMargin => Size(12);
        private float PaymentSecondRowIconHeight => Size(22);
        private float PaymentSecondRowIconWidth => Size(34);
        private float PaymentSecondRowIconTopMargin => Size(8);
        private float PaymentSecondRowIconSideMargin => Size(14);

        private float FundraiseNowFontSize => Size(16);

		public FundraiseNowView(Context context) : base(context)
        {
            Initialize(context);
        }

        public FundraiseNowView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize(context);
        }

        public FundraiseNowView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize(context);
        }

        private void Initialize(Context context)
        {
            CardIconDrawable = VectorDrawableCompat.Create(Resources, Resource.Drawable.ic_card_imageview, null);
            CheckIconDrawable = VectorDrawableCompat.Create(Resources, Resource.Drawable.ic_check_imageview, null);
            PaypalIconDrawable = VectorDrawableCompat.Create(Resources, Resource.Drawable.ic_paypal_imageview, null);
            GooglePayIconDrawable = VectorDrawableCompat.Create(Resources, Resource.Drawable.ic_google_pay, null);
            ApplePayIconDrawable = VectorDrawableCompat.Create(Resources, Resource.Drawable.ic_apple_pay, null);
        }

        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            base.OnLayout(changed, left, top, right, bottom);

            // Recreated on every layout because the font size goes through Size, which needs the
            // _contentHeight that base.OnLayout has just computed.
            _fundraiseNowTextPaint = InitTextPaint(FundraiseNowFontSize, BoldTypeface);
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);

            // The rings are already drawn by this point; only the title, which reads
            // ViewModel.FundraiseTitle, needs a view model.
            if (ViewModel == null)
            {
                return;
            }

            DrawFundraiseNowArea(canvas);
        }

        protected override void SetColors()
        {
            base.SetColors();

            // Runs from the base OnDraw on each frame, which relies on OnLayout having created the
            // paint first.
            _fundraiseNowTextPaint.Color = BlackColor;
        }

        private void DrawFundraiseNowArea(Canvas canvas)
        {
            // Icons go first because SetupPaymentIconsRect, called inside, fills the rectangle
            // that the title position is computed from.
            DrawPaymentIcons(canvas);

            _fundraiseNowTextPaint.GetTextBounds(ViewModel.FundraiseTitle, 0, ViewModel.FundraiseTitle.Length, _fundraiseNowTextBounds);
            // Centres the glyph ink rather than the advance width; bounds are relative to the draw
            // origin, so Left is subtracted. Example: width 400, bounds width 120, left 2 gives x
            // = 200 - 60 - 2 = 138.
            float fundraiseNowTextLeft = _contentWidth / 2f - _fundraiseNowTextBounds.Width() / 2f - _fundraiseNowTextBounds.Left;
            // DrawText takes a baseline. Subtracting bounds.Bottom (the descent below the
            // baseline) puts the lowest ink PaymentFirstRowIconTopMargin above the icons.
            float fundraiseNowTextBottom = _paymentIconsAreaRect.Top - PaymentFirstRowIconTopMargin
                - _fundraiseNowTextBounds.Bottom;
            canvas.DrawText(ViewModel.FundraiseTitle, fundraiseNowTextLeft, fundraiseNowTextBottom, _fundraiseNowTextPaint);

            // Top resolves to baseline + bounds.Top, the top of the ink. Left is the narrower of
            // the title and the icon row, and UpdateCenteredAreaRect mirrors it around the centre
            // and adds ClickableAreaPadding on every side.
            UpdateCenteredAreaRect(_fundraiseNowClickableAreaRect,
                MathHelper.Min(new[] { fundraiseNowTextLeft, _paymentIconsAreaRect.Left }),
                fundraiseNowTextBottom - (_fundraiseNowTextBounds.Height() - _fundraiseNowTextBounds.Bottom),
                _paymentIconsAreaRect.Bottom);
        }

        private void DrawPaymentIcons(Canvas canvas)
        {
			// Array order is the left-to-right draw order, and its length sets the row width.
			Drawable[] paymentFirstRowDrawables = { CardIconDrawable, CheckIconDrawable, PaypalIconDrawable };
            int paymentFirstRowDrawablesCount = paymentFirstRowDrawables.Count();
            SetupPaymentIconsRect(paymentFirstRowDrawablesCount);

			for (int i = 0; i < paymentFirstRowDrawables.Count(); i++)
            {
                // Example at Size scale 1 (size 28, margin 16): icons start at left, left + 44 and
                // left + 88.
                float iconLeft = _paymentIconsAreaRect.Left + (PaymentFirstRowIconSize + PaymentFirstRowIconInnerMargin) * i;
                float iconRight = iconLeft + PaymentFirstRowIconSize;
                Drawable drawable = paymentFirstRowDrawables[i];
                // Float edges are truncated to whole pixels.
                drawable.SetBounds((int) iconLeft, (int) _paymentIconsAreaRect.Top, (int) iconRight,
                    (int) _paymentIconsAreaRect.Bottom);
                drawable.Draw(canvas);
            }

            // These are coordinates, not margins: the second row starts
            // PaymentSecondRowIconTopMargin below the first row's bottom.
            int appleGooglePayTopMargin = (int) (_paymentIconsAreaRect.Top + PaymentFirstRowIconSize + PaymentSecondRowIconTopMargin);
            int appleGooglePayBottomMargin = (int) (appleGooglePayTopMargin + PaymentSecondRowIconHeight);

            // Apple Pay is inset from the row's left edge and Google Pay from its right. For the
            // three-icon row, 116 units wide, they span 14–48 and 68–102.
            int applePayLeftMargin = (int) (_paymentIconsAreaRect.Left + PaymentSecondRowIconSideMargin);
            int applePayRightMargin = (int) (applePayLeftMargin + PaymentSecondRowIconWidth);

            ApplePayIconDrawable.SetBounds(applePayLeftMargin, appleGooglePayTopMargin, applePayRightMargin,
                appleGooglePayBottomMargin);
            ApplePayIconDrawable.Draw(canvas);

            int googlePayRightMargin = (int) (_paymentIconsAreaRect.Right - PaymentSecondRowIconSideMargin);
            int googlePayLeftMargin = (int) (googlePayRightMargin - PaymentSecondRowIconWidth);
            GooglePayIconDrawable.SetBounds(googlePayLeftMargin, appleGooglePayTopMargin, googlePayRightMargin,
                appleGooglePayBottomMargin);
            GooglePayIconDrawable.Draw(canvas);
        }

        /// <summary>
        /// Centres n icons: total = n*size + (n-1)*margin, left = (W - total)/2, right = (W +
        /// total)/2. For W = 242 at Size scale 1 and n = 3, total is 116, so left is 63 and right
        /// is 179.
        /// </summary>
        private void SetupPaymentIconsRect(int iconsCount)
        {
			_paymentIconsAreaRect.Bottom = _contentHeight - InnerCircleBottomMargin - PaymentIconsBottomToCircleMargin;
            _paymentIconsAreaRect.Top = _paymentIconsAreaRect.Bottom - PaymentFirstRowIconSize;
            _paymentIconsAreaRect.Left = (_contentWidth - PaymentFirstRowIconSize * iconsCount -
                PaymentFirstRowIconInnerMargin * (iconsCount - 1)) / 2f;
            _paymentIconsAreaRect.Right = (_contentWidth + PaymentFirstRowIconSize * iconsCount +
                PaymentFirstRowIconInnerMargin * (iconsCount - 1)) / 2f;
        }

		/// <summary>
		/// Tests against the rectangle recorded by the most recent draw, so a click only matches
		/// after a draw with a view model.
		/// </summary>
		public override void OnClick(float x, float y)
        {
            if (_fundraiseNowClickableAreaRect.Contains(x, y))
            {
                OnFundraiseNowAreaClicked();
            }
        }

		public event EventHandler FundraiseNowAreaClicked;
		protected virtual void OnFundraiseNowAreaClicked()
        {
            // Raises the event with this view as sender; with no subscribers, nothing happens.
            FundraiseNowAreaClicked?.Invoke(this, new EventArgs());
        }
    }
}
