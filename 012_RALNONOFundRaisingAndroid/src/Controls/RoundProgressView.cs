/*
 * An abstract base for views that draw two concentric rings near the bottom of their content: an
 * inner ring with a progress arc drawn over it, and an outer ring split into two side arcs. Every
 * dimension goes through Size, which scales against a content height of 242 units, so the
 * proportions hold at any height. OnLayout computes the content size, fonts and paints. OnDraw
 * sets colours from the theme and then draws, so subclasses override SetColors,
 * GetInnerCircleProgress or InnerCircleStartAngleDegrees and draw their own content after
 * base.OnDraw. A touch listener set up in Initialize feeds the abstract OnClick.
 */
using System;
using System.Linq.Expressions;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.Core.Content.Resources;
using AndroidX.VectorDrawable.Graphics.Drawable;
using RALNONO.FundRaising.Android.Controls;
using RALNONO.FundRaising.Android.Helpers;
using RALNONO.FundRaising.Android.Interfaces;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Services.Cache;
using RALNONO.FundRaising.Theme;
using RALNONO.FundRaising.ViewModels;
using MvvmCross;

namespace RALNONO.FundRaising.Android.Controls
{
    [Register("ralnono.fundraising.android.controls.RoundProgressView")]
    public abstract class RoundProgressView<TViewModel> : RelativeLayout, IClickable
    where TViewModel : IViewModelBase
    {
        /// <summary>
        /// Size without padding, set by CalcContentSize in OnLayout; it is zero before the first
        /// layout, so Size returns 0 until then.
        /// </summary>
        protected int _contentWidth;
        protected int _contentHeight;
        protected Paint _innerActiveCirclePaint;
        protected Paint _innerInactiveCirclePaint;
        protected Paint _outerCirclePaint;

        private TViewModel _viewModel;

        public abstract void OnClick(float x, float y);

        protected float InnerCircleStrokeWidth => Size(7.5f);
        /// <summary>
        /// Strokes are centred on the path, so the radius reaches the stroke's middle and the
        /// ring's outer edge sits at Size(102.25).
        /// </summary>
        protected float InnerCircleRadius => Size(102.25f) - InnerCircleStrokeWidth / 2;
        /// <summary>
        /// Puts the inner ring's outer edge Size(12) above the content bottom.
        /// </summary>
        protected float InnerCircleBottomMargin => Size(12) + InnerCircleStrokeWidth / 2;

        protected float OuterCircleStrokeWidth => Size(2);
        protected float OuterCircleRadius => Size(114) - OuterCircleStrokeWidth / 2;

        /// <summary>
        /// Measured clockwise from the top; the arc leaves a gap of twice this angle, centred at
        /// the top.
        /// </summary>
        protected virtual float InnerCircleStartAngleDegrees => 0;
        /// <summary>
        /// Each outer arc spans 180 - 2*35 = 110°, leaving 70° gaps at the top and bottom.
        /// </summary>
        protected float OuterCircleStartAngleDegrees => 35;

        protected float ClickableAreaPadding => Size(8);

        protected Color AccentColor { get; set; }
        protected Color InactiveCircleColor { get; set; }
        protected Color BlackColor { get; set; }

        protected Typeface RegularTypeface { get; set; }
        protected Typeface BoldTypeface { get; set; }

        public TViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                _viewModel = value;
                // Uses the view model's theme, or the container's theme when the view model is
                // null or has none; Invalidate then redraws with it.
                ThemeHelper = ViewModel?.ThemeHelper ?? Mvx.IoCProvider.Resolve<IThemeHelper>();
                Invalidate();
            }
        }

        protected IThemeHelper ThemeHelper { get; set; } = Mvx.IoCProvider.Resolve<IThemeHelper>();
        protected ICacheService<System.Drawing.Color, Color> _colorCacheService = Mvx.IoCProvider
            .Resolve<ICacheService<System.Drawing.Color, Color>>();
        protected ICacheService<string, Typeface> _fontCacheService = Mvx.IoCProvider
            .Resolve<ICacheService<string, Typeface>>();

        protected readonly PointF _circlesCenter = new PointF();
        protected readonly RectF _innerCircleRect = new RectF();
        protected readonly RectF _outerCircleRect = new RectF();

        public RoundProgressView(Context context) : base(context)
        {
            Initialize(context);
        }

        public RoundProgressView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize(context);
        }

        public RoundProgressView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize(context);
        }

        private void Initialize(Context context)
        {
            // ViewGroups skip OnDraw by default; SetWillNotDraw(false) makes OnDraw run.
            SetLayerType(LayerType.Software, null);
            SetWillNotDraw(false);
            SetOnTouchListener(new ReturnCoordinatesOnClickListener(this));
        }

        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            base.OnLayout(changed, left, top, right, bottom);

            CalcContentSize();

            // Fonts are loaded again on every layout through the application context.
            RegularTypeface = ResourcesCompat.GetFont(global::Android.App.Application.Context, Resource.Font.poppins_regular);
            BoldTypeface = ResourcesCompat.GetFont(global::Android.App.Application.Context, Resource.Font.poppins_bold);

            // Paints are rebuilt on every layout because stroke widths depend on the content
            // height.
            _innerActiveCirclePaint = InitCirclePaint(InnerCircleStrokeWidth);
            _innerInactiveCirclePaint = InitCirclePaint(InnerCircleStrokeWidth);
            _outerCirclePaint = InitCirclePaint(OuterCircleStrokeWidth);
        }

        protected Paint InitCirclePaint(float strokeWidth)
        {
            Paint paint = new Paint { AntiAlias = true };
            paint.SetStyle(Paint.Style.Stroke);
            paint.StrokeWidth = strokeWidth;

            return paint;
        }

        protected TextPaint InitTextPaint(float textSize, Typeface typeface)
        {
            TextPaint paint = new TextPaint
            {
                Flags = PaintFlags.AntiAlias,
                TextAlign = Paint.Align.Left,
                TextSize = textSize
            };
            paint.SetTypeface(typeface);

            return paint;
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);

            // Colours are set on every frame, so a new theme shows after the next Invalidate; this
            // relies on the paints that OnLayout created.
            SetColors();
            DrawCircles(canvas);
        }

        protected virtual void SetColors()
        {
            AccentColor = ThemeHelper.BackgroundColor.ToNative(_colorCacheService);
            InactiveCircleColor = ThemeHelper.PinkishGrayColor.ToNative(_colorCacheService);
            BlackColor = ThemeHelper.BlackColor.ToNative(_colorCacheService);

            _innerActiveCirclePaint.Color = AccentColor;
            _innerInactiveCirclePaint.Color = InactiveCircleColor;
            _outerCirclePaint.Color = InactiveCircleColor;
        }

        private void DrawCircles(Canvas canvas)
        {
            _circlesCenter.X = _contentWidth / 2f;
            // Example at height 242: stroke 7.5, radius 98.5 and margin 15.75 give Y = 127.75, so
            // the outer bottom edge is at 127.75 + 98.5 + 3.75 = 230, which is 12 above the
            // bottom.
            _circlesCenter.Y = _contentHeight - (InnerCircleRadius) - InnerCircleBottomMargin;

            UpdateCircleRect(_innerCircleRect, _circlesCenter, InnerCircleRadius);
            UpdateCircleRect(_outerCircleRect, _circlesCenter, OuterCircleRadius);

            // Canvas angles start at 3 o'clock and run clockwise, so subtracting 90 moves the
            // start to 12 o'clock. With start 0 and progress 0.25, the active arc sweeps 90° from
            // the top to 3 o'clock.
            float innerCircleSweepAngle = 360 - InnerCircleStartAngleDegrees * 2;
            float innerCircleProgressSweepAngle = innerCircleSweepAngle * GetInnerCircleProgress();
            canvas.DrawArc(_innerCircleRect, InnerCircleStartAngleDegrees - 90, innerCircleSweepAngle, false, _innerInactiveCirclePaint);
            // The inactive ring is drawn first, so the active arc is painted over it.
            canvas.DrawArc(_innerCircleRect, InnerCircleStartAngleDegrees - 90, innerCircleProgressSweepAngle, false, _innerActiveCirclePaint);

            float outerCircleSweepAngle = 180 - OuterCircleStartAngleDegrees * 2;
            // The first arc runs from -55° to 55° on the right side; the second runs from 125° to
            // 235° on the left.
            canvas.DrawArc(_outerCircleRect, OuterCircleStartAngleDegrees - 90, outerCircleSweepAngle, false, _outerCirclePaint);
            canvas.DrawArc(_outerCircleRect, OuterCircleStartAngleDegrees + 90, outerCircleSweepAngle, false, _outerCirclePaint);
        }

        /// <summary>
        /// The default of 0 draws an empty active arc, leaving only the inactive ring.
        /// </summary>
        protected virtual float GetInnerCircleProgress() => 0;

        protected void UpdateCenteredAreaRect(RectF rect, float left, float top, float bottom)
        {
            // Mirrors left around the content centre: width 400 and left 130 give right 270, and
            // the padding then widens every side.
            UpdateAreaRect(rect, left, top, _contentWidth - left, bottom);
        }

        protected void UpdateAreaRect(RectF rect, float left, float top, float right, float bottom)
        {
            rect.Left = left - ClickableAreaPadding;
            rect.Top = top - ClickableAreaPadding;
            rect.Right = right + ClickableAreaPadding;
            rect.Bottom = bottom + ClickableAreaPadding;
        }

        protected void UpdateCircleRect(RectF circleRect, PointF center, float radius)
        {
            circleRect.Left = center.X - radius;
            circleRect.Top = center.Y - radius;
            circleRect.Right = center.X + radius;
            circleRect.Bottom = center.Y + radius;
        }

        protected void CalcContentSize()
        {
            _contentWidth = Width - PaddingLeft - PaddingRight;
            _contentHeight = Height - PaddingTop - PaddingBottom;
        }

        protected float Size(float relativeSize)
        {
            // Example: content height 484 gives Size(16) = 32.
            return relativeSize * _contentHeight / 242f;
        }
    }
}
