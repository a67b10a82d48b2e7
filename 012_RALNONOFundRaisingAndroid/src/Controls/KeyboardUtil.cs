/*
 * Enable and Disable add and remove OnGlobalLayout on the decor view's ViewTreeObserver, and the
 * _enabled flag keeps each call from acting twice in a row. On every layout pass, the handler
 * compares the screen height with the bottom of the window's visible frame and sets the difference
 * as the content view's bottom padding.
 */
using System;
using Android.App;
using Android.Graphics;
using Android.Views;

namespace RALNONO.FundRaising.Android.Controls
{
    /// <summary>
    /// While enabled, pads the bottom of the content view by the height the soft keyboard covers,
    /// so the content can scroll above the keyboard.
    /// </summary>
    public class KeyboardUtil
    {
        private readonly View _decorView;
        private readonly View _contentView;
        private bool _enabled;

        public KeyboardUtil(Activity activity, View contentView)
        {
            _decorView = activity.Window.DecorView;
            _contentView = contentView;
        }

        public void Enable()
        {
            // Without this check, a second Enable would subscribe the handler again, and it would
            // run twice per layout.
            if (_enabled)
                return;
            _decorView.ViewTreeObserver.GlobalLayout += OnGlobalLayout;
            _enabled = true;
        }

        public void Disable()
        {
            if (!_enabled)
                return;
            _decorView.ViewTreeObserver.GlobalLayout -= OnGlobalLayout;
            _enabled = false;
        }

        private void OnGlobalLayout(object sender, EventArgs e)
        {
            var visibleFrame = new Rect();
            _decorView.GetWindowVisibleDisplayFrame(visibleFrame);

            // For example, with a 2000 px screen and a visible frame ending at 1200 px, the
            // padding is 800 px. When the keyboard closes, the frame reaches 2000 and the padding
            // returns to 0. Math.Max keeps the result from going negative.
            var covered = Math.Max(0, _decorView.Context.Resources.DisplayMetrics.HeightPixels - visibleFrame.Bottom);
            // Setting padding requests a new layout, which raises GlobalLayout again. This
            // comparison stops that from repeating once the padding already matches.
            if (_contentView.PaddingBottom != covered)
            {
                _contentView.SetPadding(_contentView.PaddingLeft, _contentView.PaddingTop, _contentView.PaddingRight, covered);
            }
        }
    }
}
