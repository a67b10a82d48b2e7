/*
 * Draws a ring gauge sized to the view's shorter side and centered in the view. Two faint arcs are
 * drawn on the outer edge, then a thin 300-degree track, then a thick arc in ProgressColor whose
 * sweep follows PercentComplete. Setting PercentComplete calls Invalidate, so OnDraw runs again
 * with the new value.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;

namespace RALNONO.FundRaising.Android.Controls
{
    public class CircleProgress : View
    {
        Color _backColor = Color.White;
        readonly Color _accentColor = new Color(255, 255, 255, 26);
        float _percentComplete;

        public CircleProgress(Context context) : base(context)
        {
            Initialize();
        }

        public CircleProgress(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Initialize();
        }

        public CircleProgress(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
            Initialize();
        }

        void Initialize()
        {
        }

        public Color ProgressColor { get; set; }

        public float PercentComplete
        {
            get => _percentComplete;
            set
            {
                _percentComplete = value;
                Invalidate();
            }
        }

        protected override void OnDraw(Canvas canvas)
        {
            // Uses the shorter side so the gauge stays square; a 300x200 view gives 200.
            var finalSize = GetNormalizedSize(Height, Width);

            // Centers the square on the longer axis: width 300 and size 200 give left = 50, while
            // top stays 0.
            var left = Width > finalSize ? (Width - finalSize) / 2 : 0;
            var top = Height > finalSize ? (Height - finalSize) / 2 : 0;

            var outerRect = new RectF(1 + left, 1 + top, finalSize - 1 + left, finalSize - 1 + top);
            var backgroundPaint = new Paint
            {
                StrokeWidth = 2,
                Color = _accentColor
            };
            backgroundPaint.SetStyle(Paint.Style.Stroke);
            // Canvas angles run clockwise from three o'clock, so these two arcs cover 330 to 30
            // and 150 to 210 degrees, on the right and left edges.
            canvas.DrawArc(outerRect, 330, 60, false, backgroundPaint);
            canvas.DrawArc(outerRect, 150, 60, false, backgroundPaint);

            left += 10;
            top += 10;
            // The inner rectangles below shift by 10 and shrink by a further 20, so the track and
            // progress arcs sit inside the outer arcs.
            finalSize -= 5;

            var outRect = new RectF(6 + left, 6 + top, finalSize - /* Shadow */ (4 + 2) + left - 20, finalSize - /* Shadow */ (4 + 2) + top - 20);
            var paint = new Paint
            {
                StrokeWidth = 4,
                Color = _backColor
            };
            paint.SetStyle(Paint.Style.Stroke);
            // Starting at 300 and sweeping 300 ends at 240, leaving a 60-degree gap centered on
            // the top.
            canvas.DrawArc(outRect, 300, 300, false, paint);

            var rect = new RectF(8 + left, 8 + top, finalSize - 8 + left - 20, finalSize - 8 + top - 20);
            paint = new Paint
            {
                StrokeWidth = 16,
                Color = ProgressColor
            };
            paint.SetStyle(Paint.Style.Stroke);
            // Percent maps linearly onto the track's 300 degrees: 50 gives 150 degrees, and
            // anything above 100, such as 120, is capped at the full 300.
            var angle = (PercentComplete > 100 ? 100 : PercentComplete) / 100 * 300;
            canvas.DrawArc(rect, 300, angle, false, paint);
        }

        int GetNormalizedSize(int height, int width)
        {
            // When both sides are equal the height is returned, which is the same value.
            if (height <= width)
                return height;
            return width;
        }
    }
}
