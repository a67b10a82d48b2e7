/*
 * An MvvmCross spinner that sets its own item and drop-down row layouts after the base constructor
 * runs, so these replace any template ids the base set.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using MvvmCross.Platforms.Android.Binding.Views;

namespace RALNONO.FundRaising.Android.Controls
{
    [Register("ralnono.fundraising.android.controls.SpinnerEx")]
    public class SpinnerEx : MvxSpinner
    {
        public SpinnerEx(Context context, IAttributeSet set)
            : base(context, set)
        {
            Initialize();
        }

        private void Initialize()
        {
            ItemTemplateId = Resource.Layout.spinner_item_view;
            DropDownItemTemplateId = Resource.Layout.date_of_birth_custom_dropdown;
        }
    }
}
