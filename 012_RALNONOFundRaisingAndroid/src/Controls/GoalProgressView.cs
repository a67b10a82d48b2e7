/*
 * Draws the fund-raising goal display on top of the round progress view it extends. The inner
 * circle shows progress capped at 100 percent. A raised block (title, currency sign, total and a
 * rank line) sits around the circle center, and a goal block (goal title, currency sign, goal
 * amount and an optional edit icon) sits near the top. Most text is held in child views that
 * OnDraw refills from the view model and repositions with RelativeLayout rules on every draw,
 * while the rank line and goal title are painted straight onto the canvas with a shared small
 * paint. Taps on the amounts, the raised currency sign or the edit icon raise RaisedAreaClicked or
 * GoalAreaClicked, and OnLayout must run before SetColors or drawing because it creates that
 * paint.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Util;
using System.Threading.Tasks;
using System.Drawing;
using AndroidX.VectorDrawable.Graphics.Drawable;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content.Resources;
using RALNONO.FundRaising.Android.Extensions;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Android.Helpers;

namespace RALNONO.FundRaising.Android.Controls
{
    /// <summary>
    /// Registers the type under this Java name so the Android runtime can find and inflate it by
    /// that name.
    /// </summary>
    [global::Android.Runtime.Register("ralnono.fundraising.android.controls.GoalProgressView")]
    public class GoalProgressView : RoundProgressView<IGoalViewModel>
    {
        /// <summary>
        /// Raised when the goal amount text is released after a touch or the edit icon is clicked,
        /// before the one-second click flag is set.
        /// </summary>
        public event EventHandler GoalAreaClicked;

        /// <summary>
        /// Raised when the raised amount text is released after a touch or the raised currency sign
        /// is clicked.
        /// </summary>
        public event EventHandler RaisedAreaClicked;

        /// <summary>
        /// Reusable measurement rectangles read by the centering arithmetic in DrawRaisedArea and
        /// DrawGoalArea; _rankTextBounds and _goalLabelTextBounds are refilled by GetTextBounds on
        /// each draw, so no Rect is allocated per frame.
        /// </summary>
        private readonly Rect _raisedAmountTextBounds = new Rect();
        private readonly Rect _bigDollarSignBounds = new Rect();
        private readonly Rect _raisedLabelTextBounds = new Rect();
        private readonly Rect _rankTextBounds = new Rect();
        private readonly Rect _goalLabelTextBounds = new Rect();
        private readonly Rect _goalAmountTextBounds = new Rect();
        private readonly Rect _smallDollarSignBounds = new Rect();

        /// <summary>
        /// Paint for the rank line and goal title; null until the first OnLayout, so SetColors and
        /// the draw methods depend on a layout pass having run.
        /// </summary>
        private TextPaint _smallLabelTextPaint = null;

        /// <summary>
        /// Tap areas recomputed on each draw by UpdateCenteredAreaRect from the positions of the
        /// text they enclose.
        /// </summary>
        private readonly RectF _raisedAreaRect = new RectF();
        private readonly RectF _goalAreaRect = new RectF();

        /// <summary>
        /// Metrics are passed through Size and recomputed on every access; the float ones are
        /// drawing offsets and font sizes used in pixels, matching the ComplexUnitType.Px text
        /// sizes below.
        /// </summary>
        private float GoalLabelTextTopMargin => Size(15.5f);

        private float SmallTextFontSize => Size(12f);

        private float GoalAmountTopMargin => Size(9.5f);

        private float GoalAmountLeftMargin => Size(2.5f);

        private float GoalAmountRightMargin => Size(2f);

        private float GoalAmountFontSize => Size(18f);

        private float SmallDollarSignFontSize => Size(10f);

        private float EditIconSize => Size(18f);

        private float EditIconPadding => Size(3f);

        private float RaisedAmountDeltaYFromCircleCenter => Size(16.25f);

        private float RaisedAmountTopMargin => Size(19f);

        private float RaisedAmountLeftMargin => Size(3f);

        private float RaisedAmountBottomMargin => Size(16f);

        private float RaisedAmountFontSize => Size(38f);

        private float RaisedLabelTextFontSize => Size(16f);

        private float BigDollarSignFontSize => Size(20f);

        /// <summary>
        /// Integer margins for the child views' layout params; the negative ones pull the raised
        /// currency sign and amount upward, toward the centering view they are placed below.
        /// </summary>
        private int GoalAmountTextViewTopMargin => (int)Size(25f);

        private int GoalDollarSignTopMargin => (int)Size(28f);

        private int GoalEditIconTopMargin => (int)Size(28f);

        private int RaisedDollarTopMargin => (int)Size(-8f);

        private int RaisedAmountTextViewTopMargin => (int)Size(-16f);

        private int RaisedTitleTextViewBottomMargin => (int)Size(16f);

        /// <summary>
        /// Child views are created and added once, in Initialize, and only their text, size and
        /// layout rules change afterwards.
        /// </summary>
        private TextView _raisedTitleTextView;
        private TextView _raisedDollarTextView;
        private TextView _raisedAmountTextView;
        private TextView _raisedCenteringEmptyView;
        private TextView _goalAmountTextView;
        private TextView _goalDollarTextView;
        private ImageView _goalEditIconImageView;
        private Drawable EditIconDrawable { get; set; }
        /// <summary>
        /// Start angle of the inner circle in degrees, overriding the base class value.
        /// </summary>
        protected override float InnerCircleStartAngleDegrees => 27.5f;

        /// <summary>
        /// All three constructors mirror the standard Android view constructors and run the same
        /// Initialize after the base constructor.
        /// </summary>
        public GoalProgressView(Context context) : base(context)
        {
            Initialize(context);
        }

        public GoalProgressView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize(context);
        }

        public GoalProgressView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize(context);
        }

        /// <summary>
        /// Loads the edit icon as a compat vector drawable, then builds the children; the raised
        /// views are added before the goal views, so they come earlier in child order.
        /// </summary>
        private void Initialize(Context context)
        {
            EditIconDrawable = VectorDrawableCompat.Create(Resources, Resource.Drawable.ic_edit_dark, null);

            SetupRaisedTextViews(context);
            SetupGoalTextViews(context, EditIconDrawable);
        }

        /// <summary>
        /// Each flag is set for one second after the matching click and cleared on the UI thread,
        /// with an Invalidate at each change.
        /// </summary>
        private bool _clickedRaised;
        private bool _clickedUpdateGoal;

        /// <summary>
        /// Creates the four raised-area children, colors them and adds them with plain params; the
        /// positioning rules are attached later, on each draw, by PositionRaisedTextViews.
        /// </summary>
        private void SetupRaisedTextViews(Context context)
        {
            _raisedCenteringEmptyView = new TextView(context)
            {
                Id = Resource.Id.raised_centering_empty_view
            };
            _raisedDollarTextView = new TextView(context)
            {
                Id = Resource.Id.raised_dollar,
                Typeface = ResourcesCompat.GetFont(Context, Resource.Font.barlow_condensed_bold)
            };
            _raisedTitleTextView = new TextView(context)
            {
                Id = Resource.Id.raised_title,
                Typeface = ResourcesCompat.GetFont(Context, Resource.Font.barlow_condensed_medium)
            };
            _raisedAmountTextView = new TextView(context)
            {
                Id = Resource.Id.raised_amount,
                Typeface = ResourcesCompat.GetFont(Context, Resource.Font.barlow_condensed_medium),
            };
            _raisedAmountTextView.SetTextColor(ThemeHelper.BackgroundColor.ToNative(_colorCacheService));
            _raisedDollarTextView.SetTextColor(ThemeHelper.BackgroundColor.ToNative(_colorCacheService));
            _raisedTitleTextView.SetTextColor(global::Android.Graphics.Color.Black);

            // A zero-size view centered in the parent acts as the split point: the title is placed
            // above it, and the currency sign and amount below it.
            var raisedCenteringEmptyViewParams = new RelativeLayout.LayoutParams(0, 0);
            raisedCenteringEmptyViewParams.AddRule(LayoutRules.CenterInParent);

            var raisedDollarTextViewParams = new RelativeLayout.LayoutParams(
                ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

            var raisedAmountTextViewParams = new RelativeLayout.LayoutParams(
                ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

            var raisedTitleTextViewParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent,
                ViewGroup.LayoutParams.WrapContent);

            AddView(_raisedCenteringEmptyView, raisedCenteringEmptyViewParams);
            AddView(_raisedDollarTextView, raisedDollarTextViewParams);
            AddView(_raisedAmountTextView, raisedAmountTextViewParams);
            AddView(_raisedTitleTextView, raisedTitleTextViewParams);
            // The currency sign reacts to Click, while the amount uses raw Touch so it can show a
            // pressed color.
            _raisedDollarTextView.Click += RaisedOnClickHandler;
            _raisedAmountTextView.Touch += AmountTextViewTouch;
        }

        /// <summary>
        /// Builds the goal amount, currency sign and edit icon, all tinted with the theme
        /// background color; the icon starts at 0 by 0 and only gets a real size when the view
        /// model allows goal updates.
        /// </summary>
        private void SetupGoalTextViews(Context context, Drawable editIcon)
        {
            var blackBackgroundColor = ThemeHelper.BackgroundColor.ToNative(_colorCacheService);
            _goalAmountTextView = new TextView(context)
            {
                Id = Resource.Id.goal_amount,
                Typeface = ResourcesCompat.GetFont(Context, Resource.Font.barlow_condensed_medium)
            };
            _goalDollarTextView = new TextView(context)
            {
                Id = Resource.Id.goal_dollar,
            };
            _goalDollarTextView.SetTextColor(blackBackgroundColor);
            _goalEditIconImageView = new ImageView(context)
            {
                Id = Resource.Id.goal_edit_icon,
            };
            _goalEditIconImageView.SetImageDrawable(editIcon);
            _goalEditIconImageView.SetColorFilter(blackBackgroundColor);

            _goalAmountTextView.SetTextColor(blackBackgroundColor);

            var goalAmountTextViewParams = new RelativeLayout.LayoutParams(
                ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

            var goalDollarSignTextViewParams = new RelativeLayout.LayoutParams(
                ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

            var editIconParams = new RelativeLayout.LayoutParams(0, 0);

            AddView(_goalAmountTextView, goalAmountTextViewParams);
            AddView(_goalDollarTextView, goalDollarSignTextViewParams);
            AddView(_goalEditIconImageView, editIconParams);
            _goalEditIconImageView.Click += GoalOnClickHandler;
            _goalAmountTextView.Touch += AmountTextViewTouch;
        }

        /// <summary>
        /// Shared touch handler for both amount views: Down sets the pinkish-gray pressed color, Up
        /// restores the background color and raises the event whose view matches the sender,
        /// compared by reference.
        /// </summary>
        private void AmountTextViewTouch(object sender, View.TouchEventArgs e)
        {
            var backgroundColor = ThemeHelper.BackgroundColor.ToNative(_colorCacheService);
            var pinkGrayColor = ThemeHelper.PinkishGrayColor.ToNative(_colorCacheService);

            var textView = (TextView)sender;
            switch (e.Event.Action)
            {
                case MotionEventActions.Down:
                    textView.SetTextColor(pinkGrayColor);
                    break;
                case MotionEventActions.Up:
                    textView.SetTextColor(backgroundColor);
                    if (textView == _goalAmountTextView)
                    {
                        OnGoalAreaClicked();
                    }

                    if (textView == _raisedAmountTextView)
                    {
                        OnRaisedAreaClicked();
                    }

                    break;
            }

            textView.SetTextColor(backgroundColor);
        }

        private void RaisedOnClickHandler(object sender, EventArgs e)
        {
            OnRaisedAreaClicked();
        }

        private void GoalOnClickHandler(object sender, EventArgs e)
        {
            OnGoalAreaClicked();
        }

        /// <summary>
        /// Rebuilds the small label paint on every layout pass from SmallTextFontSize and the base
        /// BoldTypeface.
        /// </summary>
        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            base.OnLayout(changed, left, top, right, bottom);
            _smallLabelTextPaint = InitTextPaint(SmallTextFontSize, BoldTypeface);
        }

        /// <summary>
        /// The base draws the circles first; with no view model nothing else is drawn and the child
        /// views keep whatever text they last had.
        /// </summary>
        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);

            if (ViewModel == null)
            {
                return;
            }

            DrawRaisedArea(canvas);
            DrawGoalArea(canvas);
        }

        /// <summary>
        /// Extends the base colors by making the small label paint black; the paint must already
        /// exist, which OnLayout ensures.
        /// </summary>
        protected override void SetColors()
        {
            base.SetColors();
            _smallLabelTextPaint.Color = BlackColor;
        }

        /// <summary>
        /// Progress is capped at 100 and then divided by 100, so a progress of 150 gives 1, and
        /// with no view model the result is 0.
        /// </summary>
        protected override float GetInnerCircleProgress()
        {
            if (ViewModel == null)
                return 0;

            return (ViewModel.Progress <= 100 ? ViewModel.Progress : 100) / 100;
        }

        /// <summary>
        /// Measures the rank text, computes baselines and starts around the circle center, updates
        /// the child views' text and size, paints the rank line and stores the raised tap area.
        /// </summary>
        private void DrawRaisedArea(Canvas canvas)
        {
            _smallLabelTextPaint.GetTextBounds(ViewModel.RankFormatted, 0, ViewModel.RankFormatted.Length, _rankTextBounds);

            // Centers the combined width of currency sign, margin and amount: with _contentWidth
            // 300, sign width 20, margin 3 and amount width 100, the start is 150 - 61.5 = 88.5,
            // then shifted by the sign bounds' Left so the glyph, not its origin, lines up.
            var raisedAmountLeftPadding = _contentWidth / 2 - (_bigDollarSignBounds.Width() + RaisedAmountLeftMargin + _raisedAmountTextBounds.Width()) / 2
                                          - _bigDollarSignBounds.Left;
            // The amount baseline sits below the circle center; the title baseline is derived from
            // it by going up the amount's height above its baseline (Height - Bottom) plus the top
            // margin.
            var raisedAmountTop = _circlesCenter.Y + RaisedAmountDeltaYFromCircleCenter;

            var raisedTitleLeft = _contentWidth / 2 - _raisedLabelTextBounds.Width() / 2
                                  - _raisedLabelTextBounds.Left;
            var raisedTitleTop = raisedAmountTop - (_raisedAmountTextBounds.Height() - _raisedAmountTextBounds.Bottom)
                                                 - RaisedAmountTopMargin;

            var rankTextLeft = _contentWidth / 2 - _rankTextBounds.Width() / 2
                               - _rankTextBounds.Left;
            // The rank baseline goes down from the amount baseline by the bottom margin plus the
            // rank text's height above its baseline.
            var rankTextTop = raisedAmountTop + RaisedAmountBottomMargin + (_rankTextBounds.Height() -
                              _rankTextBounds.Bottom);

            _raisedTitleTextView.Text = ViewModel.RaisedTitle;
            _raisedDollarTextView.Text = ViewModel.CurrencySign;
            _raisedAmountTextView.Text = ViewModel.Total;
            _raisedTitleTextView.SetTextSize(ComplexUnitType.Px, RaisedLabelTextFontSize);
            _raisedAmountTextView.SetTextSize(ComplexUnitType.Px, RaisedAmountFontSize);
            _raisedDollarTextView.SetTextSize(ComplexUnitType.Px, BigDollarSignFontSize);
            // Layout rules are reapplied on every draw; adding a rule of the same kind again
            // replaces its earlier value.
            PositionRaisedTextViews(Context);

            canvas.DrawText(ViewModel.RankFormatted, rankTextLeft, rankTextTop, _smallLabelTextPaint);

            // The tap area starts at the leftmost of the three text starts and runs from the top
            // of the title glyphs to the bottom of the rank glyphs.
            UpdateCenteredAreaRect(
                _raisedAreaRect,
                MathHelper.Min(raisedTitleLeft, raisedAmountLeftPadding, rankTextLeft),
                raisedTitleTop - (_raisedLabelTextBounds.Height() - _raisedLabelTextBounds.Bottom),
                rankTextTop + _rankTextBounds.Bottom);
        }

        /// <summary>
        /// Places the currency sign left of the amount, with both below the centering view, and the
        /// title above that view, centered horizontally; the casts rely on the RelativeLayout
        /// params given in SetupRaisedTextViews.
        /// </summary>
        private void PositionRaisedTextViews(Context context)
        {
            var raisedDollarTextViewLayoutParams =
                _raisedDollarTextView.LayoutParameters as RelativeLayout.LayoutParams;
            raisedDollarTextViewLayoutParams.AddRule(LayoutRules.Below, Resource.Id.raised_centering_empty_view);
            raisedDollarTextViewLayoutParams.AddRule(LayoutRules.LeftOf, Resource.Id.raised_amount);
            raisedDollarTextViewLayoutParams.AddRule(LayoutRules.CenterVertical);
            raisedDollarTextViewLayoutParams.TopMargin = RaisedDollarTopMargin;

            var raisedAmountTextViewLayoutParams =
                _raisedAmountTextView.LayoutParameters as RelativeLayout.LayoutParams;
            raisedAmountTextViewLayoutParams.AddRule(LayoutRules.Below, Resource.Id.raised_centering_empty_view);
            raisedAmountTextViewLayoutParams.AddRule(LayoutRules.CenterInParent);
            raisedAmountTextViewLayoutParams.TopMargin = RaisedAmountTextViewTopMargin;


            var raisedTitleTextViewLayoutParams =
                _raisedTitleTextView.LayoutParameters as RelativeLayout.LayoutParams;
            raisedTitleTextViewLayoutParams.AddRule(LayoutRules.Above, Resource.Id.raised_centering_empty_view);
            raisedTitleTextViewLayoutParams.AddRule(LayoutRules.CenterHorizontal);
            raisedTitleTextViewLayoutParams.BottomMargin = RaisedTitleTextViewBottomMargin;
        }

        /// <summary>
        /// Paints the goal title near the top, updates the goal amount views and stores the goal
        /// tap area.
        /// </summary>
        private void DrawGoalArea(Canvas canvas)
        {
            _smallLabelTextPaint.GetTextBounds(ViewModel.GoalTitle, 0, ViewModel.GoalTitle.Length, _goalLabelTextBounds);

            var goalLabelTextLeft = _contentWidth / 2 - _goalLabelTextBounds.Width() / 2
                                    - _goalLabelTextBounds.Left;
            // Baseline is the top margin plus the label's height above its baseline, so the tops
            // of the glyphs sit at the margin.
            var goalLabelTextTop = GoalLabelTextTopMargin + _goalLabelTextBounds.Height() - _goalLabelTextBounds.Bottom;

            // When the goal can be updated, the right margin and the edit icon size minus its
            // padding join the centered width, moving the start left by half of that extra width.
            var goalAmountLeft = ViewModel.AbleToUpdateGoal
                ? _contentWidth / 2 - (_smallDollarSignBounds.Width() + GoalAmountLeftMargin + _goalAmountTextBounds.Width() + GoalAmountRightMargin + EditIconSize - EditIconPadding) / 2
                - _smallDollarSignBounds.Left
                : _contentWidth / 2 - (_smallDollarSignBounds.Width() + GoalAmountLeftMargin + _goalAmountTextBounds.Width()) / 2
                - _smallDollarSignBounds.Left;
            var goalAmountTop =
                goalLabelTextTop + GoalAmountTopMargin + _goalAmountTextBounds.Height() -
                _goalAmountTextBounds.Bottom;

            canvas.DrawText(ViewModel.GoalTitle, goalLabelTextLeft, goalLabelTextTop, _smallLabelTextPaint);
            SetupGoalAmoutTextView();

            UpdateCenteredAreaRect(
                _goalAreaRect,
                MathHelper.Min(goalLabelTextLeft, goalAmountLeft),
                goalLabelTextTop - (_goalLabelTextBounds.Height() - _goalLabelTextBounds.Bottom),
                goalAmountTop + _goalAmountTextBounds.Bottom);
        }

        /// <summary>
        /// Sets the goal amount and currency sign text with pixel sizes, pins the amount to the top
        /// center and the sign to its left, and sizes and places the edit icon right of the amount
        /// only when AbleToUpdateGoal is true.
        /// </summary>
        private void SetupGoalAmoutTextView()
        {
            _goalAmountTextView.Text = ViewModel.GoalFormatted;
            _goalAmountTextView.SetTextSize(ComplexUnitType.Px, GoalAmountFontSize);

            _goalDollarTextView.Text = ViewModel.CurrencySign;
            _goalDollarTextView.SetTextSize(ComplexUnitType.Px, SmallDollarSignFontSize);


            var goalAmountTextViewLayoutParams =
                _goalAmountTextView.LayoutParameters as RelativeLayout.LayoutParams;
            goalAmountTextViewLayoutParams.AddRule(LayoutRules.CenterHorizontal);
            goalAmountTextViewLayoutParams.AddRule(LayoutRules.AlignParentTop);
            goalAmountTextViewLayoutParams.TopMargin = GoalAmountTextViewTopMargin;

            var goalDollarSignTextViewLayoutParams = _goalDollarTextView.LayoutParameters as RelativeLayout.LayoutParams;
            goalDollarSignTextViewLayoutParams.AddRule(LayoutRules.AlignParentTop);
            goalDollarSignTextViewLayoutParams.AddRule(LayoutRules.LeftOf, Resource.Id.goal_amount);
            goalDollarSignTextViewLayoutParams.TopMargin = GoalDollarSignTopMargin;

            if (ViewModel.AbleToUpdateGoal)
            {
                var editIconParams = _goalEditIconImageView.LayoutParameters as RelativeLayout.LayoutParams;
                editIconParams.Width = (int)EditIconSize;
                editIconParams.Height = (int)EditIconSize;
                editIconParams.AddRule(LayoutRules.RightOf, Resource.Id.goal_amount);
                editIconParams.AddRule(LayoutRules.AlignParentTop);
                editIconParams.TopMargin = GoalEditIconTopMargin;

                // Assigning the params back makes the icon pick up its new size and rules.
                _goalEditIconImageView.LayoutParameters = editIconParams;
            }
        }

        /// <summary>
        /// Raises the event, then sets the flag for one second. The delayed reset is posted
        /// back to the UI thread.
        /// </summary>
        protected virtual void OnRaisedAreaClicked()
        {
            RaisedAreaClicked?.Invoke(this, new EventArgs());
            _clickedRaised = true;
            Task.Delay(TimeSpan.FromSeconds(1)).ContinueWith(t1 =>
            {
                Post(() =>
                {
                    _clickedRaised = false;
                    Invalidate();
                });
            });

            Invalidate();
        }

        /// <summary>
        /// Same sequence as OnRaisedAreaClicked for the goal side: raise GoalAreaClicked, set the
        /// flag, clear it one second later through Post, and redraw.
        /// </summary>
        protected virtual void OnGoalAreaClicked()
        {
            GoalAreaClicked?.Invoke(this, new EventArgs());
            _clickedUpdateGoal = true;
            Task.Delay(TimeSpan.FromSeconds(1)).ContinueWith(t1 =>
            {
                Post(() =>
                {
                    _clickedUpdateGoal = false;
                    Invalidate();
                });
            });

            Invalidate();
        }

        /// <summary>
        /// Coordinate clicks are ignored here; taps reach this view through the child views' Click
        /// and Touch handlers.
        /// </summary>
        public override void OnClick(float x, float y)
        {
        }
    }
}
