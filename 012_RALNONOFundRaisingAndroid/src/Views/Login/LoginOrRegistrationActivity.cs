/*
 * Launch splash that leads to login or registration. It hides the login controls, decodes the
 * slideshow images on a background task, and sweeps in the logo. When the logo animation ends, the
 * controls appear and sweep in one after another. When the last one lands, a timer starts a
 * three-second crossfade loop over the images. The timer is disposed on destroy, and NoHistory
 * keeps this activity out of the back stack.
 */
using RALNONO.FundRaising.ViewModels;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Android.Views.Login
{
	[Activity(Label = "FUNdraising", Icon = "@drawable/ic_launcher", Theme = "@style/Theme.RALNONOSplash", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, WindowSoftInputMode = SoftInput.AdjustPan, ScreenOrientation = ScreenOrientation.Portrait, NoHistory = true)]
	[MvxActivityPresentation(ViewModelType = typeof(LoginOrRegistrationViewModel))]
	public class LoginOrRegistrationActivity : BaseActivity<LoginOrRegistrationViewModel>
	{
		#region Slide Show
		/// <summary>
		/// _prevImageView shows the current slide and _nextImageView the following one. Each
		/// crossfade makes the next view opaque, then swaps the images and resets both alphas.
		/// </summary>
		ImageView _prevImageView;
		ImageView _nextImageView;
		Timer _timer;

		const long ControlDefaultDuration = 350;

		int[] _drawableIds = new int[] { Resource.Drawable.splash_start, Resource.Drawable.phoenix_in_flight, Resource.Drawable.walk, Resource.Drawable.light_up, Resource.Drawable.finish_last_lap };
		/// <summary>
		/// Index into _drawables of the slide that _prevImageView shows after each crossfade.
		/// </summary>
		int _currentDrawableIndex = 0;
		BitmapDrawable[] _drawables;
		#endregion

		protected override void OnCreate(global::Android.OS.Bundle bundle)
		{
			base.OnCreate(bundle);
			SetContentView(Resource.Layout.Login_Splash);

			_prevImageView = (ImageView)FindViewById(Resource.Id.ivPrev);
			_nextImageView = (ImageView)FindViewById(Resource.Id.ivNext);
			// The controls start invisible so they do not show before their staggered sweep-in.
			SetAlphaForControls(0);
			GetBitmapDrawablesForAnimation();
			AnimateLogo();
		}

		private void AnimateLogo()
		{
			var animation = AnimateControl(FindViewById(Resource.Id.splashLogo), 0, Resource.Animation.sweep_in_from_left);
			animation.AnimationEnd += ((sender, e) =>
			{
				ChangeBackground();
				SetAlphaForControls(1);
				AnimateControls();
			});
		}

		private void ChangeBackground()
		{
			_prevImageView.SetImageResource(Resource.Drawable.splash_start);
			_nextImageView.SetImageResource(Resource.Drawable.splash_start);
		}

		private void AnimateControls()
		{
			AnimateControl(FindViewById(Resource.Id.ivLogo), ControlDefaultDuration, Resource.Animation.sweep_in_from_right);
			// The offsets of 350, 1050, 1750 and 2450 ms stagger the four sweep-ins 700 ms apart.
			AnimateControl(FindViewById(Resource.Id.txtTitleLogo), 1050, Resource.Animation.sweep_in_from_right);
			AnimateControl(FindViewById(Resource.Id.ivTagline), 1750, Resource.Animation.sweep_in_from_right);
			var loginOptionsAnimation = AnimateControl(FindViewById(Resource.Id.layoutLoginOptions), 2450, Resource.Animation.sweep_in_from_right);
			loginOptionsAnimation.AnimationEnd += (sender, e) =>
			{
				// The timer fires immediately and then every 3 seconds on a thread-pool thread.
				// AnimateBackground moves the work to the UI thread itself.
				_timer = new Timer(x => { AnimateBackground(); }, null, TimeSpan.FromSeconds(0), TimeSpan.FromSeconds(3));
			};
		}

		private Animation AnimateControl(View view, long offset, int animationId)
		{
			Animation animation = AnimationUtils.LoadAnimation(this, animationId);
			animation.StartOffset = offset;
			view.StartAnimation(animation);
			return animation;
		}

		private void GetBitmapDrawablesForAnimation()
		{
			Task.Run(() =>
			{
				// The images are decoded off the UI thread. Until this array is assigned,
				// AnimateBackground ticks skip the crossfade.
				_drawables = new BitmapDrawable[_drawableIds.Length];
				for (int i = 0; i < _drawableIds.Length; i++)
				{
					var bitmap = BitmapFactory.DecodeResource(Resources, _drawableIds[i]);
					_drawables[i] = new BitmapDrawable(Resources, bitmap);
				}
			});
		}

		private void AnimateBackground()
		{
			RunOnUiThread(() =>
			{
				if (_drawables != null)
				{
					_prevImageView.Animate()
						.Alpha(0)
						.WithLayer();

					_nextImageView.Animate()
						.Alpha(1)
						.WithLayer()
						.WithEndAction(new Java.Lang.Runnable(() =>
						{
							// With five images and an index of 4, the index becomes (4+1)%5 = 0
							// and nextIndex becomes 1, so the slideshow wraps to the first image.
							_currentDrawableIndex = (_currentDrawableIndex + 1) % _drawables.Length;
							int nextIndex = (_currentDrawableIndex + 1) % _drawables.Length;
							_prevImageView.SetImageDrawable(_drawables[_currentDrawableIndex]);
							_nextImageView.SetImageDrawable(_drawables[nextIndex]);
							// After the swap, _prevImageView holds the image the fade just
							// revealed. Restoring alpha 1 on it and 0 on _nextImageView therefore
							// causes no visible jump.
							_nextImageView.Alpha = 0;
							_prevImageView.Alpha = 1;
						}));
				}
			});
		}

		private void SetAlphaForControls(float alpha)
		{
			FindViewById(Resource.Id.txtTitleLogo).Alpha = alpha;
			FindViewById(Resource.Id.ivLogo).Alpha = alpha;
			FindViewById(Resource.Id.ivTagline).Alpha = alpha;
			FindViewById(Resource.Id.layoutLoginOptions).Alpha = alpha;
		}

		protected override void OnDestroy()
		{
			_timer?.Dispose();
			_timer = null;
			base.OnDestroy();
		}

	}
}
