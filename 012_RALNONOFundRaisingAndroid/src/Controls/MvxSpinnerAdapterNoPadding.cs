/*
 * Binding adapter that sets the left and right padding of every view returned from GetView to
 * zero, keeping the top and bottom padding from the template.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.Views;

namespace RALNONO.FundRaising.Android.Controls
{
    public class MvxSpinnerAdapterNoPadding : MvxAdapter
    {
        public MvxSpinnerAdapterNoPadding(Context context) : base(context)
        {
        }

        public MvxSpinnerAdapterNoPadding(Context context, IMvxAndroidBindingContext bindingContext) : base(context, bindingContext)
        {
        }

        protected MvxSpinnerAdapterNoPadding(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {

            // Zeroing is applied on every call, so a reused convert view also ends up with no
            // horizontal padding; drop-down views are not touched.
            View view = base.GetView(position, convertView, parent);
            // override horizontal paddings to zero
            view.SetPadding(0, view.PaddingTop, 0, view.PaddingBottom);

            return view;
        }
    }
}
