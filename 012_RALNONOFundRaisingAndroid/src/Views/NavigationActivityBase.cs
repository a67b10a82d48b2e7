/*
 * Adds a toolbar driven by the view model's navigation info on top of the base activity. OnCreate
 * inflates LayoutId, finds the coordinator, toolbar and app bar, and then calls Setup, which
 * installs the toolbar as the action bar and binds its colour to the theme. SetupToolbar stores
 * the top-bar actions, which the rebuilt options menu turns into items whose selection runs their
 * commands. Back presses run the stored back command when one is set.
 */
using System.Collections.Generic;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Util;
using Android.Views;
using AndroidX.AppCompat.Widget;
using AndroidX.CoordinatorLayout.Widget;
using Google.Android.Material.AppBar;
using RALNONO.FundRaising.Android.Extensions;
using RALNONO.FundRaising.Android.Helpers;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Theme;
using MvvmCross.Commands;
using MvvmCross.Binding.BindingContext;
using MvvmCross.ViewModels;
using System.Drawing;
using IMenuItem = Android.Views.IMenuItem;

namespace RALNONO.FundRaising.Android.Views
{
	public abstract class NavigationActivityBase<TViewModel> : BaseActivity<TViewModel>, IToolbarHolder, View.IOnClickListener
		where TViewModel : class, IViewModelBase, IMvxViewModel, ILoading
	{
		/// <summary>
		/// Menu id of the first top-bar action: action i gets id i + 1, and OnOptionsItemSelected
		/// subtracts this value to recover the index.
		/// </summary>
		const int MenuFirstItemId = 1;

        bool _shadowHidden;
		CoordinatorLayout _coordinator;
		Toolbar _toolbar;
		AppBarLayout _appBar;
		IMvxCommand _backActionCommand;
		IList<ITopBarActionInfo> _topBarActions;

		protected INavigationInfo NavInfo => ViewModel?.NavigationInfo;

		/// <summary>
		/// AndroidX.AppCompat.App.AppCompatActivity.SetContentView is not virtual. Throw an exception if attempted to call it.
		/// </summary>
		/// <param name="layoutResId"></param>
		public sealed override void SetContentView (int layoutResId)
		{
			// Blocks direct calls; OnCreate inflates LayoutId through base.SetContentView, which
			// bypasses this override.
			throw new System.NotSupportedException ("Do not explicitly call SetContentView. Use LayoutId property instead");
		}

		protected abstract int LayoutId { get; }

        protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			// Runs after BaseActivity.OnCreate has set the theme and the loading bindings, and
			// before the layout exists.
			ViewModel?.ViewCreatedAndAppStarted ();

			base.SetContentView(LayoutId);

            _coordinator = FindViewById<CoordinatorLayout>(Resource.Id.coordiator);
            _toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            _appBar = FindViewById<AppBarLayout>(Resource.Id.appbar);
			// Tapping the app bar hides the keyboard through OnClick.
			_appBar?.SetOnClickListener (this);

			Setup ();
		}


		protected override void OnPostResume ()
		{
			base.OnPostResume ();

			_toolbar?.ApplyFontForToolbarTitle ();

			if (SupportActionBar != null)
			{
				SupportActionBar.Subtitle = null;
			}
		}

		/// <summary>
		/// Sets up the ActionBar, Toolbar, Drawer, FAB, etc.
		/// </summary>
		protected virtual void Setup ()
		{
			if (_toolbar != null)
			{
				SetSupportActionBar (_toolbar);
				// Needs ViewModel to be set, since the top-bar actions are read from it directly.
				SetupToolbar (NavInfo, ViewModel.GetTopBarActions());
			}

			// Runs again whenever the theme background colour changes, recolouring both the
			// toolbar and the status bar.
			this.AddLinqBinding (ViewModel.ThemeHelper, vm => vm.BackgroundColor, color =>
			{
				// The status bar uses 80% of each channel, truncated: R 200 becomes 160, and R 255
				// becomes 204.
				var darkerStatusBar = new global::Android.Graphics.Color ((int)(color.R * .8), (int)(color.G * .8), (int)(color.B * .8));

				var c = color.ToNative ();
				_toolbar?.SetBackgroundColor (c);

				if ((int)Build.VERSION.SdkInt >= 21)
				{
					Window.AddFlags (WindowManagerFlags.DrawsSystemBarBackgrounds);
					Window.ClearFlags (WindowManagerFlags.TranslucentStatus);
					Window.SetStatusBarColor (darkerStatusBar);
				}
			});
		}

		public void SetupToolbar (INavigationInfo navigationInfo, IList<ITopBarActionInfo> topBarActions = null)
		{
			// CX-330
			// When user is deep navigating in a child view model,
			// we should not be changing the Activitiy's toolbar title.
			if (_toolbar == null
			    || navigationInfo == null
                || navigationInfo.IsChild)
			{
				return;
			}

			if (!string.IsNullOrEmpty(navigationInfo.Title))
			{
				Title = navigationInfo.Title;
			}

			// Top-bar visibility and the up button change only when the navigation info allows it;
			// the up button is set only while the bar is shown.
			if (navigationInfo.CanChangeTopBar)
			{
				SetToolbarVisible(navigationInfo.HasTopBar, true);

				if (navigationInfo.HasTopBar)
				{
					SetUpButtonVisible(!navigationInfo.NoBackButton);
				}
			}

			_toolbar.ApplyFontForToolbarTitle();

			SetBackAction(navigationInfo.BackAction);

			// Replacing the actions, even with null, and invalidating the menu makes
			// OnCreateOptionsMenu rebuild the items from this list.
			_topBarActions = topBarActions;
			InvalidateOptionsMenu();

		}

		public virtual void SetToolbarVisible (bool visible, bool animated = true)
		{
			// Uses Gone rather than Invisible, so a hidden bar takes no layout space.
			_appBar.Visibility = visible ? ViewStates.Visible : ViewStates.Gone;
		}

		protected int GetActionBarSize ()
		{
			int height = 0;

			var thisTheme = Theme;
			var tv = new TypedValue ();
			// Returns 0 when the theme does not resolve actionBarSize; otherwise converts the
			// dimension to pixels for the current display.
			if (thisTheme.ResolveAttribute (Resource.Attribute.actionBarSize, tv, true))
			{
				height = TypedValue.ComplexToDimensionPixelSize (tv.Data, Resources.DisplayMetrics);
			}
			return height;
		}

		public void SetUpButtonVisible (bool visible)
		{
			SupportActionBar.SetDisplayShowHomeEnabled (visible);
			SupportActionBar.SetDisplayHomeAsUpEnabled (visible);
		}

		public void SetBackAction (IMvxCommand actionCommand)
		{
			_backActionCommand = actionCommand;
		}

        public bool ShadowHidden
        {
            get { return _shadowHidden; }
            set
            {
                if (_shadowHidden == value)
                {
                    return;
                }

                _shadowHidden = value;
                if ((int)Build.VERSION.SdkInt >= 21)
                {
                    // Hidden means zero elevation, and shown restores 8 dp converted to pixels.
                    // Below API 21 only the flag is stored.
                    _appBar.Elevation = value ? 0 : DefaultAppBarElevation;
                }
            }
        }

		private int DefaultAppBarElevation => this.DpToPixel(8);

		#region IToolbarHolder implementation
		public Toolbar Toolbar => _toolbar;

		#endregion

        #region IMenu

		public override bool OnCreateOptionsMenu (IMenu menu)
		{
			if (_topBarActions != null)
			{
				for (int i = 0; i < _topBarActions.Count; i++)
				{
					AddMenuItem (menu, _topBarActions[i], i + MenuFirstItemId);
				}
			}

			return base.OnCreateOptionsMenu (menu);
		}

		static void AddMenuItem (IMenu menu, ITopBarActionInfo topBarAction, int itemId)
		{
			// The Icon and Both cases add the same item with title and icon; an IconAndText value
			// outside the three cases adds nothing.
			switch (topBarAction.IconAndText)
			{
				case IconAndText.Icon:
					menu.Add (0, itemId,0, topBarAction.Title).SetIcon (topBarAction.IconName.ToNative<string, Drawable>()).SetShowAsAction (ShowAsAction.Always);
					break;

				case IconAndText.Text:
					menu.Add (0, itemId,0, topBarAction.Title).SetShowAsAction (ShowAsAction.Always);
					break;

				case IconAndText.Both:
					menu.Add (0, itemId, 0, topBarAction.Title).SetIcon(topBarAction.IconName.ToNative<string, Drawable>()).SetShowAsAction (ShowAsAction.Always);
					break;
			}
		}


		public override bool OnOptionsItemSelected (IMenuItem item)
		{
			if (item.ItemId == global::Android.Resource.Id.Home)
			{
				// Handle ActionBar ( or sometimes refers to toolbar) back button click
				OnBackPressed ();
				return true;
			}

			// Handle TopBarActions
			_topBarActions?[item.ItemId - MenuFirstItemId]?.Command?.Execute ();
			return true;
		}

		#endregion

        #region BackPress Handling

		public override void OnBackPressed ()
		{
			// A back action set from navigation info replaces the default back behaviour entirely.
			if (_backActionCommand != null)
			{
				_backActionCommand.Execute ();
			}
			else
			{
				base.OnBackPressed ();
			}
        }
		#endregion


		#region IOnClickListener implementation

		public void OnClick (View v)
		{
			// NOTE: handler for AppBar clicked (Used to dismiss keyboards)
			HideKeyboard();
		}

		#endregion

		protected override void OnDestroy ()
		{
			ActivityHelper.KludgeEnsureAppStartCreatedPriorToOnDestroy ();

			base.OnDestroy ();
		}
	}
}
