using RALNONO.FundRaising.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using RALNONO.FundRaising.Exceptions;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Messages;
using RALNONO.FundRaising.Presentation;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using RALNONO.FundRaising.Enums;
using Microsoft.Extensions.Logging;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Navigation.EventArguments;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.ViewModels
{
	[Navigation("Home", NoBackButton = true)]
	public class TabbedHomeViewModel : TabbedViewModelBase<HomeTab>
	{
		private readonly MvxSubscriptionToken _keep;
		private readonly MvxSubscriptionToken _unauthorizedMessageToken;

		private readonly ILoginRepository _loginRepository;
		private readonly IAppBoy _appBoy;
		private readonly IMvxMessenger _messenger;
		private readonly IDeviceRepository _deviceInfo;

		private bool _contentIsReadyToBeShown;

		public TabbedHomeViewModel(IEventRepository eventRepostory, ITabHelper tabHelper, IMvxMessenger messenger, IDeviceRepository deviceInfo, IMvxViewModelByNameLookup mvxViewModelByNameLookup, IAppBoy appBoy, ILoginRepository loginRepository) : base(eventRepostory, tabHelper, mvxViewModelByNameLookup)
		{
			_deviceInfo = deviceInfo;
			_messenger = messenger;
			_appBoy = appBoy;
			_loginRepository = loginRepository;

			// Both subscriptions are kept in fields because the messenger holds them weakly; if
			// the token is dropped the handler stops firing.
			_keep = _messenger.SubscribeOnMainThread<EventClosedMessage>(async msg => await LogoutIfEventClosedAsync());
			_unauthorizedMessageToken = _messenger.SubscribeOnMainThread<UnauthorizedLanribexMessage>(async msg => await DoUnauthorizedLogoutAsync());
		}

		public override bool IsHome => true;

		private int _currentTab;
		public int CurrentTab
		{
			get => _currentTab;
			set
			{
				_currentTab = value;
				RaisePropertyChanged(() => CurrentTab);
			}
		}

		public UrlParameter UrlParameter { get; set; }

		public override void Prepare(IParameter param)
		{
			base.Prepare(param);
			// A TabbedHomeParameter carries no URL data; any other non-null parameter must be a
			// UrlParameter, or the cast throws.
			if (param is TabbedHomeParameter)
				return;
			if (param != null)
				UrlParameter = (UrlParameter)param;
		}

		/// <summary>
		/// Check if logged in and ShowCurrentTabAsync
		/// </summary>
		/// <returns>True if we need to go to Login</returns>
		private async Task<bool> ShowCurrentTabOrLoginAsync()
		{
			bool toLogin = false;
			try
			{
				if (IsLoggedIn())
				{
					await FetchSelectedEventAsync();
					if (SelectedEvent != null)
					{
						// Only iOS builds every tab up front; other platforms show just the
						// current tab.
						if (_deviceInfo.IsIos)
						{
							await ShowTabsAsync();
						}
						await ShowCurrentTabAsync();
					}
					else
					{
						//there is no event for this user anymore. This can happen if the user cancels his registration.
						await _loginRepository.LogoutAsync(true);
						toLogin = true;
					}
				}
				else
				{
					toLogin = true;
				}
			}
			catch (EventClosedException ex)
			{
				// Do logout with event closed complained!
				await LogoutIfEventClosedAsync();
				toLogin = true;
				Instrument.ReportHandled(ex);
			}

			return toLogin;
		}

		private bool IsLoggedIn()
		{
			bool res = false;
			try
			{
				res = _loginRepository.LoginInfoCached();
			}
			catch (WebException e)
			{
				Instrument.ReportHandled(e);
				// A WebException is treated as logged in, so a network failure does not force a
				// logout.
				res = true;
			}
			catch (TaskCanceledException e)
			{
				// The 70 second timeout seems to have occurred, because of a network outage
				Instrument.ReportHandled(e);
				// Retries with no limit; the call only ends once the login check stops timing out.
				return IsLoggedIn();
			}
			catch (HttpRequestException e)
			{
				Instrument.ReportHandled(e);
				// Only this exact message counts as logged in; every other HTTP failure is treated
				// as logged out.
				if (e.Message == "Could not connect to the server.")
					res = true;
			}
			catch (Exception e)
			{
				Instrument.ReportHandled(e);
			}

			return res;
		}

		private bool _eventClosedProcessed;
		private async Task LogoutIfEventClosedAsync()
		{
			// The event-closed logout runs once, even when several EventClosedMessages arrive.
			if (!_eventClosedProcessed)
			{
				_eventClosedProcessed = true;
				await LogoutOnClosedEventAsync(SelectedEvent);
			}
		}

		public override void ViewPostCreated()
		{
			base.ViewPostCreated();
			// Runs off the UI thread so the view is not blocked; an exception rethrown here only
			// faults the discarded task.
			Task.Run(async () =>
			{
				try
				{
					// Tab navigation uses up UrlParameter, so the primer reads the one the screen opened with.
					var urlParameter = UrlParameter;
					await ShowProperViewAsync();

					// Geofencing is configured only when the permission primer was shown.
					if (await HandleLocationPrimerAsync(urlParameter))
						await ConfigureGeofencingAsync();
				}
				catch (Exception e)
				{
					Instrument.ReportHandled(e);
					Log.LogError($"{nameof(TabbedHomeViewModel)}:{nameof(ViewPostCreated)} thread", e);
					throw;
				}
			});
		}
		private async Task ShowProperViewAsync()
		{
			// Blocks home-screen analytics until the content has loaded.
			_contentIsReadyToBeShown = false;
			if (await IsValidVersionAsync())
			{
				bool toLogin = false;
				try
				{
					// 2nd Loading Spinner
					StartLoading("", null, "ShowProperViewAsync");

					toLogin = await ShowCurrentTabOrLoginAsync();
				}
				catch (Exception e)
				{
					Instrument.ReportHandled(e);
					Log.LogError("ShowCurrentTabOrLoginAsync", e);
					// Any failure while loading sends the user to login.
					toLogin = true;
				}
				finally
				{
					EndLoading("ShowProperViewAsync");
				}

				if (toLogin)
				{
					await ShowLoginAsync();
				}
				else
				{
					_contentIsReadyToBeShown = true;
					LogHomeScreenViewedToAppBoy();
					// The server select is checked only after the tabs are shown: 401 logs out
					// here, 403 leads to a logout through EventClosedMessage.
					toLogin = await CheckFailedStatusOnSelectEventAsync();
					if (toLogin)
					{
						await LogoutOnClosedEventAsync(null);
					}
				}
			}
		}

		private async Task<bool> CheckFailedStatusOnSelectEventAsync()
		{
			bool toLogin = false;
			var resp = await SelectOnServerAsync(SelectedEvent);
			if (!resp.Success())
			{
				switch (resp.StatusCode)
				{
					case HttpStatusCode.Unauthorized: //401
						toLogin = true;
						break;
					case HttpStatusCode.Forbidden: //403
						Mvx.IoCProvider.Resolve<IMvxMessenger>().Publish(new EventClosedMessage(this, SelectedEvent));
						break;
				}
			}
			return toLogin;
		}

		private bool _alreadyRaisedReAuthenticate;
		private async Task DoUnauthorizedLogoutAsync()
		{
			// Several unauthorized messages may arrive; only the first shows the alert and logs
			// out.
			if (!_alreadyRaisedReAuthenticate) // prevent from bubble
			{
				_alreadyRaisedReAuthenticate = true;
				await AlertAsync("User needs to re-authenticate, logging you out", "Logging out");
				await LogoutAndShowLoginAsync(false);
			}
		}

		private async Task ShowCurrentTabAsync()
		{
			// iOS tabs are already shown by ShowTabsAsync.
			if (!_deviceInfo.IsIos)
			{
				await ShowTabAsync(CurrentTab).ConfigureAwait(false);
			}
		}

		private async Task ShowLoginAsync()
		{
			await NavService.Navigate<LoginViewModel>();
		}

		internal override List<Tab<HomeTab>> CreateTabs() => new HomeTabs(TabHelper);

		private MvxAsyncCommand<int> _showTabCommand;
		#region Part of ITabs interface and used by binding...
		public MvxAsyncCommand<int> ShowTabCommand => _showTabCommand ?? (_showTabCommand = new MvxAsyncCommand<int>(ShowTabAsync));
		#endregion

		#region Show Tab Combinations
		/// <summary>
		/// Show tab by the hint and with the provided hint navigation parameters
		/// </summary>
		public async Task ShowTabAsync(ShowTabHintBase hint)
		{
			// A hint for a type that is not among the tabs does nothing.
			var position = GetTabIndex(hint.TabViewModelType);
			if (position >= 0)
			{
				await ShowTabAsync(position);

				// Special handling to publish a message to the profile home.
				if (hint is ShowTabMyProfileHint profileHint)
				{
					// Team-link hints open the team page; every other profile hint opens the
					// personal page.
					var page = profileHint.TriggeredFrom == "TriggeredFromTeamLink" ? Pages.Team : Pages.Personal;
					_messenger.Publish(new SelectProfileOptionMessage(this, new PersonalTeamPageParameter {Page = page}));
				}

				// Special handling to publish a message to the history.
				if (hint.Param is DonationsParameter donationsParam)
				{
					_messenger.Publish(new SelectHistoryOptionMessage(this, donationsParam.HistoryOption));
				}
			}
		}

		/// <summary>
		/// Show tab by the position with the already passed URL parameter
		/// </summary>
		public async Task ShowTabAsync(int position)
		{
			TraceDebugInfo();
			// Position is not range-checked; an index outside Tabs throws.
			var viewModelType = Tabs[position].ViewModelType;
			Log.LogTrace($"{nameof(ShowTabAsync)} {nameof(viewModelType)}: {{0}} {nameof(position)}: {{1}}", viewModelType, position);
			await NavigateAsync(viewModelType);
			// CurrentTab is updated only once the navigation has finished.
			CurrentTab = position;
		}

		#endregion

		public override void ViewAppeared()
		{
			base.ViewAppeared();
			// Unsubscribed in ViewDisappeared, so the handler is attached only while the view is
			// visible.
			NavService.DidNavigate += NavService_AfterNavigate;
			LogHomeScreenViewedToAppBoy();
		}

		public override void ViewDisappeared()
		{
			base.ViewDisappeared();
			NavService.DidNavigate -= NavService_AfterNavigate;
		}

		private void NavService_AfterNavigate(object sender, IMvxNavigateEventArgs e)
		{
			IMvxViewModel viewModel = e.ViewModel;
			// Stores the live view model on its tab after navigation so the tab points to the
			// instance actually shown.
			var foundIndex = Tabs.FindIndex(t => t.ViewModelType == viewModel.GetType());
			if (foundIndex >= 0)
            {
				Tabs[foundIndex].ViewModel = viewModel;
            }
        }

		/// <summary>
		/// Navigate to the selected tab, already passed URL param will only be passed if having the same view model destination
		/// </summary>
		/// <param name="viewModelType"></param>
		private async Task NavigateAsync(Type viewModelType)
		{
			if (UrlParameter == null)
			{
				// If having no URL param, continue with the navigation without one
				await ChangeTabPresentation(viewModelType);
			}
			else
			{
				// Pass the URL parameter only if it has the same view model destination for show tab operation
				var param = UrlParameter.TryCreatingParameter(viewModelType, out var destParam) ? destParam : UrlParameter;

				await ChangeTabPresentation(viewModelType, param);
				// A URL parameter is used only once; later tab switches go without it.
				UrlParameter = null;
			}
		}

		/// <summary>
		/// Request navigation ChangePresentation for the selected tab view model type with a custom param
		/// </summary>
		/// <param name="viewModelType">Selected tab view model destination</param>
		/// <param name="param">URL param to be passed to the destination view model</param>
		private async Task ChangeTabPresentation(Type viewModelType, IParameter param = null)
		{
			var hint = new MvxTabRootPresentationHint(viewModelType) { Parameter = param };
			await NavService.ChangePresentation(hint);
		}

		public int GetTabIndex(Type viewModelType) =>
			Tabs.FindIndex(tab => tab.ViewModelType == viewModelType);

		public void LogHomeScreenViewedToAppBoy()
		{
			if (_contentIsReadyToBeShown)
				_appBoy.LogHomeScreenViewed();
		}

		public async Task<bool> HandleLocationPrimerAsync(UrlParameter urlParameter)
		{
			bool isShown = false;
			
			if (urlParameter != null)
			{
				if (urlParameter.UrlParameterDictionary.TryGetValue("askLocationPermission", out var boolResult))
				{
					// Convert.ToBoolean throws if the value is not a valid boolean; that failure
					// reaches the catch in ViewPostCreated.
					if (Convert.ToBoolean(boolResult))
						isShown = await _appBoy.InitializeBrazeGeofencingAsync();
				}
			}

			return isShown;
		}

		public Task ConfigureGeofencingAsync()
		{
			return _appBoy.ConfigureGeofencingAsync(false);
		}
	}
}
