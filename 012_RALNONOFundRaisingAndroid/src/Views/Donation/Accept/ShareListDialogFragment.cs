/*
 * Bottom-sheet dialog that binds FundraiseShareViewModel to the list layout and forces the sheet
 * fully open. The global layout handler added in OnViewCreated sets the sheet to expanded on every
 * layout pass, and OnDestroyView removes it.
 */
using AndroidX.Fragment.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using RALNONO.FundRaising.ViewModels;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using System;
using MvvmCross.DroidX.Material;
using Google.Android.Material.BottomSheet;
using Android.App;

namespace RALNONO.FundRaising.Android.Views.Donation.Accept
{
	[MvxDialogFragmentPresentation]
	public class ShareListDialogFragment : MvxBottomSheetDialogFragment<FundraiseShareViewModel>
	{
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			base.OnCreateView(inflater, container, savedInstanceState);
			// The base result is discarded, and the binding-inflated layout becomes the dialog's
			// view.
			return this.BindingInflate(Resource.Layout.fundraise_list_dialog, container, false);
		}

		public override void OnViewCreated(View view, Bundle savedInstanceState)
		{
			base.OnViewCreated(view, savedInstanceState);
			view.ViewTreeObserver.GlobalLayout += OnGlobalLayoutExpand;
		}

		public override void OnDestroyView()
		{
			base.OnDestroyView();
			View.ViewTreeObserver.GlobalLayout -= OnGlobalLayoutExpand;
		}

		private void OnGlobalLayoutExpand(object sender, EventArgs e)
		{
			var dialog = (BottomSheetDialog)Dialog;
			// design_bottom_sheet is the Material frame that wraps the dialog content, and
			// BottomSheetBehavior.From returns the behaviour attached to it.
			var sheet = dialog.FindViewById<FrameLayout>(Resource.Id.design_bottom_sheet);
			var behavior = BottomSheetBehavior.From(sheet);

			behavior.State = BottomSheetBehavior.StateExpanded;
		}
	}
}
