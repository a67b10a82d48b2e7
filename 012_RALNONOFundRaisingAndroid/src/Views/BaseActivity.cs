/*
 * Base for MvvmCross activities. OnCreate makes sure the MvvmCross setup has run, applies the
 * resolved theme, adds a loading overlay bound to the view model's LoadingParams, and may block
 * screenshots. Query parameters from the starting intent, and from any later one, go to the view
 * model's Init methods. Activity results reach the base class first and then the registered
 * listeners, which drop out by returning true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RALNONO.FundRaising.Android.Converters;
using RALNONO.FundRaising.Android.Interfaces;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Theme;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.CoordinatorLayout.Widget;
using MvvmCross;
using MvvmCross.Binding;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.ViewModels;
using RALNONO.FundRaising.Extensions;
using Xamarin.Essentials;

namespace RALNONO.FundRaising.Android.Views
{
	/// <summary>
	/// See MvxAppCompatActivity for some explanation
	/// of how this instance works.
	/// </summary>
	/// <typeparam name="TViewModel"></typeparam>
	public abstract class BaseActivity<TViewModel> : LifecycleLoggingActivity<TViewModel>, IResumable, IBaseActivity
        where TViewModel : class, IViewModelBase, ILoading
	{
		//
		// Provides interface to child fragments
		//
		List<IOnActivityResultListener> _onActivityResultListeners;


		#region Properties

		public View LayoutLoading { get; private set; }
		public TextView Text { get; private set; }
		public Button Cancel { get; private set; }

		#endregion

        /// <summary>
        /// Raised at the end of every OnResume, after the screen view has been tracked.
        /// </summary>
        public event EventHandler Resumed;

        protected override void OnCreate (Bundle bundle)
		{
            // Runs before base.OnCreate so the setup singleton is initialized first; a failure is
            // only reported, and creation carries on.
            KludgeEnsureInitialized ();

			base.OnCreate (bundle);

			Xamarin.Essentials.Platform.Init(this, bundle);

			SetTheme(Mvx.IoCProvider.Resolve<IThemeHelper>().ThemeId);

			// Reads ViewModel, so it has to stay after base.OnCreate.
			BindLoading ();

			// Screenshots are blocked only when a subclass overrides PreventScreenshots to true
			// and the security options disallow sensitive-data screenshots.
			if (PreventScreenshots && !Mvx.IoCProvider.Resolve<ISecurityOptions>().AllowSensitiveDataScreenshots)
			{
				PreventScreenshotsImpl();
			}
		}

		// -------------------------------------------------------
		// PUBLIC PROPERTIES
		// -------------------------------------------------------

		/// <summary>
		/// Gets the custom action bar so that subclasses/fragments can access it if needed.
		/// </summary>
		/// <value>The action bar view.</value>
		public View ActionBarView
		{
			get { return SupportActionBar.CustomView; }
		}

		// -------------------------------------------------------
		// CALLBACKS
		// -------------------------------------------------------

        protected override void OnResume ()
		{
			base.OnResume ();

			ViewModel.TrackScreenView();

			Resumed?.Invoke (this, EventArgs.Empty);
		}

		protected override void OnViewModelSet()
		{
			// The view model gets the query values from the starting intent before the base class
			// finishes its own view-model handling.
			InitViewModelFromIntentUrl(Intent);
			base.OnViewModelSet();
		}

		protected override void OnNewIntent(Intent intent)
		{
			base.OnNewIntent(intent);

			// An existing instance that receives a new intent also applies that intent's query
			// values.
			InitViewModelFromIntentUrl(intent);
		}

		void KludgeEnsureInitialized()
		{
			try
			{
				MvxAndroidSetupSingleton.EnsureSingletonAvailable(this.ApplicationContext).EnsureInitialized();
			}
			catch (Exception ex)
			{
                Mvx.IoCProvider.Resolve<IInstrument>().ReportHandled(ex);
			}
		}

        void PreventScreenshotsImpl()
        {
            //  in order to prevent screenshots we need to set the FLAG_SECURE to the window of the activity
            //  works only for API 11 and above
            const int flagSecure = 8192;
            // Mask and value are equal, so the call sets the secure bit without changing other
            // window flags.
            const int defVal = 8192;
            if ((int)Build.VERSION.SdkInt >= 11)
            {
                Window.SetFlags((WindowManagerFlags)flagSecure, (WindowManagerFlags)defVal);
            }
        }

        public virtual bool PreventScreenshots
        {
            // Subclasses that show sensitive data override this to return true.
            get { return false; }
        }

        void InitViewModelFromIntentUrl(Intent intent)
	    {
			var data = intent.Data;
	        if (data != null)
	        {
				var keys = data.QueryParameterNames;
				// QueryParameterNames is a set, so the keys are unique, and a repeated key yields
				// its first value. Example: a URI ending in ?id=5&tab=2 gives { id: "5", tab: "2"
				// }.
				var dict = keys.ToDictionary(key => key, key => data.GetQueryParameter(key));

		        var bundle = new MvxBundle( dict );

		        ViewModel.CallBundleMethods("Init", bundle);
	        }
	    }

		public void AddOnActivityResultListener(IOnActivityResultListener listener)
		{
			if (_onActivityResultListeners == null)
			{
				_onActivityResultListeners = new List<IOnActivityResultListener>();
			}

			// Registering the same listener twice has no effect, so it is called once per result.
			if (!_onActivityResultListeners.Contains(listener))
			{
				_onActivityResultListeners.Add(listener);
			}
		}

		public void RemoveOnActivityResultListener(IOnActivityResultListener listener)
		{
			if (_onActivityResultListeners == null || !_onActivityResultListeners.Contains(listener))
			{
				return;
			}

            _onActivityResultListeners?.Remove(listener);
        }

		protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
		{
			// Pass it back on...
			base.OnActivityResult(requestCode, resultCode, data);

			// ...and also to the attached fragments
			if (_onActivityResultListeners != null)
			{
				// Loops over a copy because listeners are removed from the real list inside the
				// loop, which would otherwise break the enumeration.
				var oarListenersLocal = new List<IOnActivityResultListener>(_onActivityResultListeners);
				foreach (var listener in oarListenersLocal)
				{
				    // A listener that returns true has handled the result and is unregistered; one
				    // that returns false stays for later results.
				    if (listener.OnActivityResult(requestCode, resultCode, data))
				    {
				        _onActivityResultListeners.Remove(listener);
				    }
				}
			}
		}

		public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
		{
            // Only Xamarin.Essentials receives the permission results here; the base
            // implementation is not called.
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
		}

		#region Loading

        private void BindLoading()
        {
            // The overlay goes into the window's root view rather than the content frame, so it
            // sits above the activity's layout.
            var rootView = (ViewGroup)FindViewById(global::Android.Resource.Id.Content).RootView;
            LayoutLoading = LayoutInflater.Inflate(Resource.Layout.fragment_loading, null);
            rootView.AddView(LayoutLoading);

            Text = LayoutLoading.FindViewById<TextView>(Resource.Id.loading_text);
            Cancel = LayoutLoading.FindViewById<Button>(Resource.Id.loading_cancel);

            // Starts hidden until the bindings below set its visibility from the view model.
            LayoutLoading.Visibility = ViewStates.Invisible;

            // IsLoading shows the overlay, HasText and HasCancel show the label and the cancel
            // button, and the button runs CancelCommand; every visibility value passes through
            // LoadingVisibilityConverter.
            var bindingSet = this.CreateBindingSet<BaseActivity<TViewModel>, TViewModel>();

            bindingSet.Bind(LayoutLoading).For(ctrl => ctrl.Visibility)
                      .To(vm => vm.LoadingParams.IsLoading)
                      .WithConversion<LoadingVisibilityConverter>();
            bindingSet.Bind(Text)
                      .To(vm => vm.LoadingParams.Text);
            bindingSet.Bind(Text).For(ctrl => ctrl.Visibility)
                      .To(vm => vm.LoadingParams.HasText)
                      .WithConversion<LoadingVisibilityConverter>();
            bindingSet.Bind(Cancel)
                      .To(vm => vm.LoadingParams.CancelCommand);
            bindingSet.Bind(Cancel).For(ctrl => ctrl.Visibility)
                      .To(vm => vm.LoadingParams.HasCancel)
                      .WithConversion<LoadingVisibilityConverter>();

            bindingSet.Apply();
        }

        #endregion

		#region User controls

		protected virtual void HideKeyboard()
		{
			var v = this.CurrentFocus;
			var inputMethodManager = (InputMethodManager) GetSystemService (Context.InputMethodService);
			inputMethodManager.HideSoftInputFromWindow (v?.WindowToken, 0);
		}

		#endregion
	}
}
