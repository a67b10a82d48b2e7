using Android.Content.Res;
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.Target;
using RALNONO.FundRaising.Android.Extensions;

namespace RALNONO.FundRaising.Android.Binding
{
    /// <summary>
    /// The "IndeterminateTint" binding target of ProgressBar: tints the spinner with the bound
    /// colour, given as a shared (System.Drawing) or an Android colour.
    /// </summary>
    public class ProgressbarIndeterminateTintTargetBinding : MvxAndroidTargetBinding<ProgressBar, object>
    {
        public ProgressbarIndeterminateTintTargetBinding(ProgressBar target) : base(target)
        {
        }

        protected override void SetValueImpl(ProgressBar target, object value)
        {
            switch (value)
            {
                case System.Drawing.Color color:
                    target.IndeterminateTintList = ColorStateList.ValueOf(color.ToNative());
                    break;
                case global::Android.Graphics.Color nativeColor:
                    target.IndeterminateTintList = ColorStateList.ValueOf(nativeColor);
                    break;
                default:
                    target.IndeterminateTintList = null;
                    break;
            }
        }
    }
}
