using Android.Views;
using Android.Widget;

namespace RALNONO.FundRaising.Android.Controls
{
    /// <summary>
    /// Extension that resets each child's layout params so radio buttons share the width in a
    /// horizontal group or fill the width in a vertical one.
    /// </summary>
    public static class RadioGroupExtension
    {
        public static void KludgeReLayoutRadioButtonsWithProperWidth(this ViewGroup group, Orientation orientation)
        {

            // A null group is ignored.
            if (group == null) return;

            // Two param objects are built once and shared: the first child gets one, and every
            // later child the other.
            var layoutParamsFirst = orientation == Orientation.Horizontal ? CreateLayoutParam() : new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            var layoutParamNext = orientation == Orientation.Horizontal ? CreateLayoutParam(true) : new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);

            var childCount = group.ChildCount;
            for (var i = 0; i < childCount; i++)
            {
                var radioButton = group.GetChildAt(i);
                radioButton.LayoutParameters = i > 0 ? layoutParamNext : layoutParamsFirst;
            }
        }

        private static LinearLayout.LayoutParams CreateLayoutParam(bool addMargin = false)
        {
            // Width 0 with weight 0.5 splits the row by weight, e.g. two buttons each take half;
            // each later child overlaps the one before by 6 pixels through the negative left
            // margin.
            var layoutParams = new LinearLayout.LayoutParams(0,
                    ViewGroup.LayoutParams.MatchParent, 0.5f)
            {
                BottomMargin = 0,
                RightMargin = 0,
                TopMargin = 0,
                LeftMargin = addMargin ? -6 : 0
            };

            return layoutParams;
        }
    }
}
