/*
 * Spinner that uses MxvSpinnerAdatper, so entries marked with HideAfterInitialLoadAttribute drop
 * out of the drop-down, and sets its own item and drop-down templates.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.Views;

namespace RALNONO.FundRaising.Android.Controls
{
    [Register("ralnono.fundraising.android.controls.SpinnerNoInitialSelection")]
    public class SpinnerNoInitialSelection : MvxSpinner
    {
        public SpinnerNoInitialSelection(Context context, IAttributeSet set) : base(context, set)
        {
            this.Initialize(context);
        }

        void Initialize(Context context)
        {
            // Runs after the base constructor, so it replaces any adapter or template ids set from
            // layout attributes.
            this.Adapter = new MxvSpinnerAdatper(context);            
            this.ItemTemplateId = Resource.Layout.ItemsSpinnerDropDown;
            this.DropDownItemTemplateId = Resource.Layout.DropDownItemsSpinner;
        }
    }    
}
