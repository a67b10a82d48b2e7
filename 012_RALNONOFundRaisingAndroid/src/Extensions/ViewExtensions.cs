/*
 * Collects every visible EditText in a view tree, depth first, into the list passed by ref.
 */
namespace RALNONO.FundRaising.Android.Extensions
{
    using System.Collections.Generic;
    using global::Android.Views;
    using global::Android.Widget;

    public static class ViewExtensions {

        public static void GetAllChildTextInputLayouts(this View view, ref List<EditText> textInputLayouts)
        {
            // An invisible or gone view is skipped together with everything under it. An EditText
            // is added without looking at its children.
            if (view is EditText editText && view.Visibility == ViewStates.Visible)
            {
                textInputLayouts.Add(editText);
            }
            else if (view is ViewGroup viewGroup && view.Visibility == ViewStates.Visible)
            {
                for (var i = 0; i <= viewGroup.ChildCount; ++i)
                {
                    var childView = viewGroup.GetChildAt(i);
                    childView.GetAllChildTextInputLayouts(ref textInputLayouts);
                }
            }
        }

    }
}
