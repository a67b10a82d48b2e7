/*
 * Turns raw touch events into taps that carry coordinates. A press counts as a click only if it is
 * released within MaxClickDuration milliseconds and never moved farther than MaxClickDistance from
 * where it went down. Clicks go to an IClickable held through a weak reference, so the listener
 * does not keep its target alive, and the tap is dropped if the target is gone.
 */
using System;
using Android.App;
using Android.Views;
using RALNONO.FundRaising.Android.Extensions;
using RALNONO.FundRaising.Android.Interfaces;

namespace RALNONO.FundRaising.Android.Controls
{
    public class ReturnCoordinatesOnClickListener : Java.Lang.Object, View.IOnTouchListener
    {
        private const int MaxClickDuration = 1000;
        /// <summary>
        /// A distance limit of 15 converted by DpToPixel, computed once at construction.
        /// </summary>
        private readonly int MaxClickDistance;

        private long _pressStartTime;

        private float _pressedX;
        private float _pressedY;
        private bool _stayedWithinClickDistance;
        private readonly WeakReference<IClickable> _clickable;

        public ReturnCoordinatesOnClickListener(IClickable clickable)
        {
            _clickable = new WeakReference<IClickable>(clickable);
            MaxClickDistance = Application.Context.DpToPixel(15);
        }


        /// <summary>
        /// Down and Up are consumed by returning true, while Move and other actions return false.
        /// For example, a press at (0,0) that moves to (9,12) has gone a distance of 15, which
        /// cancels the click only if that is greater than MaxClickDistance; once cancelled it stays
        /// cancelled until the next Down.
        /// </summary>
        public bool OnTouch(View v, MotionEvent e)
        {
            var x = e.GetX();
            var y = e.GetY();

            switch (e.Action)
            {
                case MotionEventActions.Down:
                    // Converts DateTime ticks to milliseconds, at 10,000 ticks per millisecond, so
                    // that Up can compare the press time with the 1000 ms limit.
                    _pressStartTime = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
                    _pressedX = x;
                    _pressedY = y;
                    _stayedWithinClickDistance = true;
                    break;
                case MotionEventActions.Move:
                    if (_stayedWithinClickDistance && Distance(_pressedX, _pressedY, x, y) > MaxClickDistance)
                    {
                        _stayedWithinClickDistance = false;
                    }

                    return false;
                case MotionEventActions.Up:
                    if (DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond - _pressStartTime < MaxClickDuration && _stayedWithinClickDistance)
                    {
                        OnClick(x, y);
                    }

                    break;
                default:
                    return false;
            }

            return true;
        }

        private void OnClick(float x, float y)
        {
            if (_clickable.TryGetTarget(out var clickable) && clickable != null)
            {
                clickable.OnClick(x, y);
            }
        }

        private static float Distance(float x1, float y1, float x2, float y2)
        {
            var dx = x1 - x2;
            var dy = y1 - y2;

            return (float)Math.Sqrt(dx * dx + dy * dy);
        }

    }
}
