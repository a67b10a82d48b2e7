/*
 * Shows one badge in a dialog that the user cannot dismiss by cancelling. OnCreateView applies the
 * resolved theme, inflates the bound layout and keeps the image and description views.
 * OnViewCreated first waits for the badge's SVG to load, then runs the base setup, then writes the
 * description. Any dollar amounts in the description are shown in bold. OnResume makes the window
 * full width, with its height sized to the content.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using RALNONO.FundRaising.Android.Controls;
using RALNONO.FundRaising.Android.Extensions;
using RALNONO.FundRaising.Android.Helpers;
using RALNONO.FundRaising.ViewModels.Badges;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using FFImageLoading;
using MvvmCross;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using RALNONO.FundRaising.Theme;

namespace RALNONO.FundRaising.Android.Views.Donation.PersonalAndTeam
{
	[MvxDialogFragmentPresentation(Cancelable = false)]
	public class BadgeDetailsDialogFragment : LifecycleLoggingDialogFragment<BadgeDetailsViewModel>
	{
		/// <summary>
		/// Width and height of the badge image, passed through the Dp extension before going to the
		/// SVG resolver.
		/// </summary>
		private const int BadgeImageViewSize = 113;

		private ImageView _badgeImageView;
		private TextView _badgeDetailDescription;

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
            Context.SetTheme(Mvx.IoCProvider.Resolve<IThemeHelper>().ThemeId);
            base.OnCreateView(inflater, container, savedInstanceState);
			var view = this.BindingInflate(Resource.Layout.fragment_badge_details, null);

			_badgeImageView = view.FindViewById<ImageView>(Resource.Id.badge_image);
			_badgeDetailDescription = view.FindViewById<TextView>(Resource.Id.badge_detail_description);

            return view;
        }

		public override async void OnViewCreated(View view, Bundle savedInstanceState)
		{
			// The base setup and the description both wait until the image load finishes. A failed
			// load is caught inside, so the description is still written.
			await LoadBadgeImageAsync();

			base.OnViewCreated(view, savedInstanceState);

			SetDescription(ViewModel.Badge.Description);
		}

		public override void OnResume()
		{
			base.OnResume();
			// Runs on every resume, so the full-width, wrap-height window size is applied again
			// each time the dialog comes back.
			Dialog.Window.SetLayout(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
		}

		private async Task LoadBadgeImageAsync()
		{
			try
			{
				// CacheType.None turns off caching, so the badge URL is fetched again each time
				// the dialog opens.
				await ImageService.Instance.LoadUrl(ViewModel.Badge.Url)
				                  .WithCache(FFImageLoading.Cache.CacheType.None)
				                  .WithCustomDataResolver(new SvgBitmapResolver(
					                  BadgeImageViewSize.Dp(),
					                  BadgeImageViewSize.Dp(),
					                  Context))
				                  .IntoAsync(_badgeImageView);
			}
			catch (Exception ex)
			{
				Console.WriteLine($"[BadgeDetailsDialogFragment] Error loading SVG image: {ex.Message}");
			}
		}

		private void SetDescription(string description)
		{
			// The pattern matches a dollar sign followed by digits and commas. In "Raise $1,000
			// today", the match starts at index 6 with length 6, so characters 6 to 12 are bolded.
			// A null description makes Regex.Matches throw.
			var matches = Regex.Matches(description, @"\$[\d,]+").ToList();
			var spannable = new SpannableStringBuilder(description);

			foreach (var match in matches)
			{
				spannable.SetSpan(
					new StyleSpan(TypefaceStyle.Bold),
					match.Index,
					match.Index + match.Length,
					SpanTypes.ExclusiveExclusive
				);
			}

			_badgeDetailDescription.SetText(spannable, TextView.BufferType.Spannable);
		}
	}
}
