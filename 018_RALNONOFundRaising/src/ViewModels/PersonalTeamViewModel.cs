/*
 * Base view model for a personal or team fundraising page. It loads the page text and the photos
 * from the server, builds the media gallery and offers edit, share and refresh commands.
 * PageLoadingInfo is built around FetchAsync and is given PhotoLoadingInfo, which wraps
 * FetchPhotos. FetchAsync stores the page and keeps a cloned snapshot in PageInitial, and it can
 * open the editor once if Prepare asked for it. Derived classes supply the server calls, the photo
 * count, the video item and the labels.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Messages;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Models.Badges;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using Microsoft.Extensions.Logging;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Refit;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.ViewModels
{
	public abstract class PersonalTeamViewModel<TResponse, TEditViewModel> : HasEventViewModel, IPersonalTeamPageViewModel
		where TResponse : PageResponse, new()
		where TEditViewModel : IMvxViewModel<IParameter, IReturnType>
	{
		#region Members



		protected readonly IDeviceRepository DeviceRepo;
		private readonly IUrlHelper _urlHelper;
		protected readonly ILoginRepository LoginRepository;

		private MediasViewModel _mediaItems;

		private IMvxCommand _editCommand;
		private IMvxCommand _retryCommand;
		private System.Windows.Input.ICommand _shareCommand;
		private bool _isLoading;

		protected PageInfo PageInitial;

		private int _currentIndex;

		private LoadingInfo _pageLoadingInfo;
		private LoadingInfo _photoLoadingInfo;


		#endregion Members

		#region Properties



		/// <summary>
		/// Always reads true. Setting any value only raises a change notification, which
		/// ShowEditAsync uses to refresh bindings after an edit.
		/// </summary>
		public bool Updated { get { return true; }
			set
			{
				RaisePropertyChanged(() => Updated);
			}
		}

		public int CurrentIndex
		{
			get { return _currentIndex; }
			set
			{
				// Equal values return early, so no notification is raised.
				if (_currentIndex == value) { return; }

				_currentIndex = value;
				RaisePropertyChanged(() => CurrentIndex);
			}
		}


		public abstract bool AllowEdit { get; }

		#region UI Related Properties
		//these will be defined in the specific derived class
		internal abstract MediasViewModel CreateMediasViewModel();
		protected abstract MediaViewModel VideoMediaItem { get; }
		protected abstract int NumberOfPhotos { get; }

		public abstract string What { get; }
		protected abstract Task<ApiResponse<TResponse>> LoadPageAsync();
		protected abstract Task<ApiResponse<PhotosResponse>> LoadPhotosAsync();
		protected abstract MessageTemplateType MessageTemplateType { get; }
		protected abstract string Desc { get; }

		public abstract bool TeamNameVisible { get; }
		public abstract bool IsTeamPage { get; }

		public abstract string RaisedTitle { get; }
		public abstract string AboutTitle { get; }
		public abstract string RaisedAmountFormatted { get; }
		protected abstract Task<bool> HandlePhotoUrl(ApiResponse<PhotosResponse> serverResult);
		protected abstract void SetVideoUrl();
		public abstract bool ShowMediaItems { get; }

		#endregion


		public List<Badge> Badges
		{
			get { return _badges; }
			set
			{
				_badges = value;
				RaisePropertyChanged(() => Badges);
			}
		}

		protected Shared.Repositories.IProfileRepository ProfileRepository { get; }

		private List<Badge> _badges = new List<Badge>();


		private bool _fetched;
		#endregion Properties
		#region Constructor
		protected PersonalTeamViewModel(IEventRepository eventRepostory,
								   Shared.Repositories.IProfileRepository profileRepository,
								   ILoginRepository loginRepository,
								   IDeviceRepository deviceRepo,
								   IUrlHelper urlHelper) : base(eventRepostory)
		{
			ProfileRepository = profileRepository;
			LoginRepository = loginRepository;
			DeviceRepo = deviceRepo;
			_urlHelper = urlHelper;
		}
		#endregion
		#region Initialization
		PageInfo _page;
		private bool _edit;

		/// <summary>
		/// Reads the Edit flag and MediaType from the page parameter, so this must run before
		/// FetchAsync for auto-edit to take effect.
		/// </summary>
		public override void Prepare(IParameter param)
		{
			base.Prepare(param);

			Log.LogTrace($"Initialize: {param}");
			var ppp = param as PersonalTeamPageParameter;
			_edit = ppp.Edit;
			MediaType = ppp.MediaType;
		}

		#endregion Initialization
		#region IAppInsightsTracking
		public string TrackingCategory { get { return TrackingScreenName + " Buttons"; } }

		public string TrackingScreenName { get { return What; } }

		#endregion
		#region LoadingInfo

		public LoadingInfo PageLoadingInfo
		{
			get
			{
				// Created lazily on first access and then reused. The error text comes from What,
				// for example What "Team" gives "Error loading Team".
				return _pageLoadingInfo ?? (_pageLoadingInfo = new LoadingInfo(
					FetchAsync,
					"Error loading " + What,
					PhotoLoadingInfo
				));
			}
		}
		public LoadingInfo PhotoLoadingInfo
		{
			get
			{
				return _photoLoadingInfo ?? (_photoLoadingInfo = new LoadingInfo(
					FetchPhotos,
					"Error loading " + What + " Photos",
					null
				));
			}
		}
		#endregion LoadingInfo
		#region Data Fetching

		public async Task FetchAsync()
		{
			// With no selected event yet, the base Initialize runs first so that later steps have
			// an event to work with.
			if (SelectedEvent == null)
			{
				await Initialize();
			}

			// Badges load in the background and are never awaited. The default LoadBadgesAsync
			// returns a completed task.
			_ = Task.Run(LoadBadgesAsync);

			// The last argument is a callback that starts PageLoadingInfo loading again.
			var resultPage = await Task.Run(() => CallServerHandleErrorsAsync<TResponse>(_ => LoadPageAsync(), null, null, null, null, true, false, null, null, async () =>
			{
				await Task.Run(PageLoadingInfo.StartLoadingAsync);
			}));

			Log.LogTrace($"resultPage.Success: {resultPage.Success()}");
			bool success = resultPage.Success();
			if (success)
			{
				Page = resultPage.Content.Page;
				// The clone is a separate snapshot, so later changes to Page do not alter
				// PageInitial.
				PageInitial = (PageInfo)Page.Clone();

				if (_edit)
				{
					// The flag is cleared before the edit runs, so the editor opens only after the
					// first successful fetch.
					_edit = false;
					EditCommand.Execute();
				}

				Log.LogTrace($"page fetched: {success}");
			} else
			{
				// A failure reaches the caller as an exception whose message joins the server
				// errors with line breaks.
				throw new Exception($"Page Fetch failed: {resultPage.ErrorsWithLineBreaks()}");
			}
		}
		protected virtual Task LoadBadgesAsync()
		{
			return Task.FromResult(true);
		}


		/// <summary>
		/// Null by default, so there is no badge selection unless a derived class overrides this.
		/// </summary>
		public virtual MvxAsyncCommand<Badge> SelectBadgeCommand => null;

		public async Task FetchPhotos()
		{
			var resultPhotos = await Task.Run(
			async () => await CallServerHandleErrorsAsync(
				_ => LoadPhotosAsync()
			)
			);

			Log.LogTrace($"resultPhotos.Success: {resultPhotos.Success()}");
			var success = resultPhotos.Success();
			if (success)
			{
				CreateMediaItems(resultPhotos);

				// Fetched is set only after the media items are built. Its setter also notifies
				// ShowMediaItems.
				Fetched = success;
				Log.LogTrace($"photos fetched: {success}");
			} else
			{
				throw new Exception($"Photos Fetch failed: {resultPhotos.ErrorsWithLineBreaks()}");
			}
		}
		public bool Fetched
		{
			get => _fetched;
			set
			{
				_fetched = value;
				Log.LogTrace($"Fetched: {_fetched}");
				RaisePropertyChanged(() => Fetched);
				RaisePropertyChanged(() => ShowMediaItems);
			}
		}
		#endregion

		#region   Loading Command

		public bool IsLoading
		{
			get => _isLoading;
			set
			{
				_isLoading = value;
				RaisePropertyChanged(() => IsLoading);
			}
		}

		public Lazy<MvxAsyncCommand> RefreshCommand => new Lazy<MvxAsyncCommand>(() => new MvxAsyncCommand(RefreshAsync));
		private void CreateMediaItems(ApiResponse<PhotosResponse> resultPhotos)
		{
			var urls = _urlHelper.ExtractFullUrls(resultPhotos);
			var mediasViewModel = CreateMediasViewModel();
			// Photo i takes urls[i], so urls must hold at least NumberOfPhotos entries. The video,
			// if any, is appended after the photos.
			for (int i = 0; i < NumberOfPhotos; i++)
			{
				mediasViewModel.Add(CreatePhotoViewMode(urls[i], i));
			}
			if (VideoMediaItem != null)
			{
				mediasViewModel.Add(VideoMediaItem);
			}
			mediasViewModel.MediaType = MediaType;
			MediaItems = mediasViewModel;

			// On iOS the new gallery is also navigated to right away.
			if (DeviceRepo.IsIos)
			{
				NavService.Navigate<IReturnType>(mediasViewModel);

			}

		}
		PhotoViewModel CreatePhotoViewMode(string url, int i)
		{
			// The concrete photo type is resolved through the IoC container, chosen by IsTeamPage.
			var photo = IsTeamPage ? Mvx.IoCProvider.IoCConstruct<TeamPhotoViewModel>() : (PhotoViewModel)Mvx.IoCProvider.IoCConstruct<PersonalPhotoViewModel>();
			photo.SelectedEvent = SelectedEvent;
			photo.IsTeamPage = IsTeamPage;
			photo.Url = url;
			// The position becomes the media type, for example the third photo (i = 2) gets
			// (MediaType)2. GetMediaViewModel relies on this when it indexes MediaItems by
			// (int)mediaType.
			photo.MediaType = (MediaType)i;

			return photo;
		}

		public MediasViewModel MediaItems
		{
			get => _mediaItems;
			set
			{
				_mediaItems = value;
				RaisePropertyChanged(() => MediaItems);
			}
		}

		public IMvxCommand RetryCommand
		{
			// Retry reruns only FetchAsync, not FetchPhotos directly.
			get => _retryCommand ?? (_retryCommand = new MvxAsyncCommand(FetchAsync));
		}


		#endregion
		#region Edit
		public IMvxCommand EditCommand => _editCommand ?? (_editCommand = new MvxAsyncCommand(ShowEditAsync));

		public System.Windows.Input.ICommand ShareCommand => _shareCommand ?? (_shareCommand = new MvxAsyncCommand(ShowSharingDialogAsync));
		private async Task ShowSharingDialogAsync()
		{
			await MessageTemplateType.Create(SelectedEvent).RaiseDialogAsync(this, SharePage);
		}
		public async Task ShowEditAsync()
		{
			SendTrackingEvent($"Edit Page", SelectedEvent);
			// The snapshot is refreshed before navigation. The editor receives its title and body
			// plus the event and team ids.
			PageInitial = (PageInfo)Page.Clone();
			var pageEdited = await NavService.Navigate<TEditViewModel, IParameter, IReturnType>(new PersonalTeamEditPageParameter(PageInitial.PageTitle, PageInitial.PageBody, SelectedEvent.EventId, SelectedEvent.TeamId)) as PageEdited;
			// A result that is null or is not PageEdited leaves Page untouched. Otherwise the
			// edits are copied into the existing Page and Updated raises a refresh.
			if (pageEdited != null)
			{
				Page.CopyFrom(pageEdited.Page);
				Updated = true;
			}
		}

		#endregion


		public string SharePage { get { return $"Share {Desc} Page"; } }

		public string Name => LoginRepository.UserFullName;

		/// <summary>
		/// Reads from SelectedEvent, so it needs an event to be set.
		/// </summary>
		public string TeamName => SelectedEvent.TeamNameAndLabelUpper;

		public string LabelName => IsTeamPage ? TeamName : Name;

		public override EventViewModel SelectedEvent
		{
			get => base.SelectedEvent;
			set
			{
				// TeamName, TeamNameVisible and LabelName depend on the event, so they are
				// re-notified here.
				base.SelectedEvent = value;
				RaisePropertyChanged(() => TeamName);
				RaisePropertyChanged(() => TeamNameVisible);
				RaisePropertyChanged(() => LabelName);
			}
		}

		public string PageTitle => What + " Page";

		public PageInfo Page
		{
			get => _page;
			set
			{
				_page = value;
				RaisePropertyChanged(() => Page);
			}
		}

		/// <summary>
		/// Works like Updated: it always reads false and exists only to raise a notification.
		/// </summary>
		public bool DeletedPhoto { set => RaisePropertyChanged(() => DeletedPhoto); get => false; }

		public MediaViewModel GetMediaViewModel(MediaType mediaType)
		{
			return MediaItems[(int)mediaType] as MediaViewModel;
		}

		public async Task RefreshAsync()
		{
			// Re-entry guard. The finally block clears IsLoading even when loading throws.
			if (IsLoading) return;
			IsLoading = true;
			try
			{
				await PageLoadingInfo.StartLoadingAsync();
			} finally
			{
				IsLoading = false;
			}
		}

		public IMvxCommand ActionBarCommand => EditCommand;

		public MediaType MediaType { get; set; }

		/// <summary>
		/// The captain image shows only on a personal page when the logged-in user is a team
		/// captain.
		/// </summary>
		public bool ShowCaptainImage => IsLoggedInUserTeamCaptain && !IsTeamPage;

		public string TrackingLabel  => string.Empty;
	}
}
