/*
 * Root, cacheable fragment of the tabbed home screen that shows payment types on five buttons and
 * themes the share card. OnCreateView binds button i to PaymentTypes[i]: its text to that entry's
 * title, and its click to ItemSelectedCommand with that payment type as the parameter. Each time
 * the fragment resumes while visible, it asks the view model to check whether the Facebook
 * fundraiser is enabled. The TraceDebugInfo calls only mark progress.
 */
using System.Collections.Generic;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using RALNONO.FundRaising.Android.Attributes;
using RALNONO.FundRaising.ViewModels;
using Google.Android.Material.Card;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Plugin.Color.Platforms.Android;

namespace RALNONO.FundRaising.Android.Views.Donation.Accept
{
    [MvxFragmentPresentation(typeof(TabbedHomeViewModel), 2131362239, IsCacheableFragment = true)]
    [MvxRootFragmentPresentation]
    public class PaymentTypesFragment : FragmentBase<FundraiseViewModel>
    {
        protected override int Layout => 2131558525;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = base.OnCreateView(inflater, container, savedInstanceState);

            TraceDebugInfo("After base", nameof(OnCreateView));

            // The order of the ids fixes the mapping: the first id gets PaymentTypes[0] and the
            // fifth gets PaymentTypes[4].
            BindButtons(new List<int> { 2131362552, 2131362553, 2131362554, 2131362550, 2131362551 }, view);
            TraceDebugInfo("After BindButtons", nameof(OnCreateView));

            TraceDebugInfo("END", nameof(OnCreateView)); 
            
            return view;
        }

        protected override void OnResumeAndVisible()
        {
            base.OnResumeAndVisible();
            // Runs on every resume while visible, not only on the first creation.
            ViewModel.CheckIfFacebookFundraiserIsEnabled();
        }

        /// <summary>
        /// PaymentTypes must already hold at least as many entries as there are ids, because the
        /// command parameter is read from the view model while the bindings are built.
        /// </summary>
        private void BindButtons(IReadOnlyList<int> paymentButtons, View view)
        {
            TraceDebugInfo("BEGIN", nameof(BindButtons));
            // The colors are set directly rather than bound, so they reflect the theme at the time
            // the view is created.
            SetShareCardBlockColors(view);
            MvxFluentBindingDescriptionSet<PaymentTypesFragment, FundraiseViewModel> set = this.CreateBindingSet<PaymentTypesFragment, FundraiseViewModel>();
            TraceDebugInfo("After CreateBindingSet", nameof(BindButtons));

            for (int i = 0; i < paymentButtons.Count; i++)
            {
                TraceDebugInfo($"Before Bind #{i}", nameof(BindButtons));
                Button button = view.FindViewById<Button>(paymentButtons[i]);
                TraceDebugInfo($"After FindViewById #{i}", nameof(BindButtons));
                set.Bind(button).For(v => v.Text).To(vm => vm.PaymentTypes[i].Title);
                set.Bind(button).To(vm => vm.ItemSelectedCommand).CommandParameter(ViewModel.PaymentTypes[i]);
            }

            TraceDebugInfo("After ALL bindings", nameof(BindButtons));
            // The bindings declared on the set take effect only once Apply runs.
            set.Apply();
            TraceDebugInfo("END", nameof(BindButtons));
        }

        private void SetShareCardBlockColors(View view)
        {
            // The theme's background color is reused for the card border, the share button tint
            // and the URL title text.
            Color cardBorderColor = ViewModel.ThemeHelper.BackgroundColor.ToNativeColor();

            var card = view.FindViewById<MaterialCardView>(2131362627);
            var shareButton = view.FindViewById<Button>(2131362634);
            var fundraiseUrlTitle = view.FindViewById<TextView>(2131362635);
            card.StrokeColor = cardBorderColor;
            shareButton.BackgroundTintList = ColorStateList.ValueOf(cardBorderColor);
            fundraiseUrlTitle.SetTextColor(cardBorderColor);
        }
    }
}
