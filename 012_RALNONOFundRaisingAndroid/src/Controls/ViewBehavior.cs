/*
 * An abstract set of hooks that mirror View lifecycle callbacks, each doing nothing by default. A
 * host view forwards a callback with an optional delegate to its own base method, so an override
 * decides whether and when the framework code runs.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Util;

namespace RALNONO.FundRaising.Android.Controls
{
    public abstract class ViewBehavior
    {
        /// <summary>
        /// Called from the host's constructor with its XML attributes, before any other hook.
        /// </summary>
        public virtual void Init(Context context, IAttributeSet attrs) { }

        public virtual void OnFinishInflate(Action baseOnFinishInflate = null) { }

        public virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec, Action<int, int> baseOnMeasure = null) { }

        public virtual void OnLayout(bool changed, int left, int top, int right, int bottom, Action<bool, int, int, int, int> baseOnLayout = null) { }

        public virtual void OnSizeChanged(int w, int h, int oldw, int oldh, Action<int, int, int, int> baseOnSizeChanged = null) { }

        public virtual void OnDraw(Canvas canvas, Action<Canvas> baseOnDraw = null) { }

        public virtual void OnAttachedToWindow(Action baseOnAttachedToWindow = null) { }

        public virtual void OnDetachedFromWindow(Action baseOnDetachedFromWindow = null) { }

        public virtual void OnDispose() { }
    }
}
