/*
 * Lets the user set a personal page's video, either from a typed URL or a YouTube ID, and keeps an
 * HTML snippet for showing it. EditMediaAsync shows an options sheet and routes the choice to the
 * URL prompt, the ID prompt or a removal alert. Both prompts end in UpdateVideoAsync, which writes
 * the new URL to Url and PageInitial and saves PageInitial through the profile repository. Setting
 * Url notifies HasVideo and rebuilds Html in the background. PageInitial must be assigned before a
 * save, because the save paths read and write its VideoUrl.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using MvvmCross.Core.ViewModels;
using MvvmCross.Binding.Bindings;
using Acr.UserDialogs;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Helper;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Repositories;
using Shared.Repositories;

namespace RALNONO.FundRaising.ViewModels
{
	[Navigation (IsChild = true)]
	public class VideoViewModel : MediaViewModel
	{
        private const string OPTION_ENTER_URL = "Enter URL";
        private const string OPTION_ENTER_YOUTUBE_ID = "Enter YouTube ID";
        private const string OPTION_REMOVE_VIDEO = "Remove Video";
        private const string OK = "OK";
        private const string Cancel = "Cancel";
        private readonly ICurrentUser _currentUser;
		private readonly IProfileRepository _profileRepository;
		private PageInfo pageInitial;
		public VideoViewModel (IAuthenticationRepositoryGateway authRepo, IEventRepository eventRepostory,
            ICurrentUser currentUser, IProfileRepository profileRepository)
			: base (authRepo, eventRepostory)
        {
            _profileRepository = profileRepository;
            _currentUser = currentUser;
        }

		/// <summary>
		/// Derived from Url and has no setter, so the Url setter raises its change notification.
		/// </summary>
		public bool HasVideo { get { return !this.Url.IsNullOrEmpty(); } }

		public override void Delete ()
		{
			Url = null;
		}

		protected override string[] CreateEditOptions ()
		{
			// The remove option is offered only when a URL is present, and choosing it only shows
			// an alert.
			var options = new List<string> { OPTION_ENTER_URL, OPTION_ENTER_YOUTUBE_ID };
			if (HasVideo) {
				options.Add (OPTION_REMOVE_VIDEO);
			}
			return options.ToArray ();
		}

		protected override async Task EditMediaAsync ()
		{
			Track ();
			var option = await ShowOptionsAsync ();
			// A dismissed sheet or any text other than these three constants matches no case, so
			// nothing happens.
			switch (option) {
			case OPTION_ENTER_URL:
				await EnterYouTubeUrlAsync ("", "Enter video URL", "E.g. http://www.jpl.nasa.gov/videos/wise/20120608/wise20120608-1280.m4v", InputType.Url);
				break;
			case OPTION_ENTER_YOUTUBE_ID:
				await EnterYouTubeIdAsync ("YouTube ID is case sensitive", "Derive video URL from YouTube ID", "E.g. xQ_IQS3VKjA", InputType.Default);
				break;
			case OPTION_REMOVE_VIDEO:
				await DeleteVideoMediaItemAsync ();
				break;
			}
        }

        /// <summary>
        /// The base value is stored first, so HasVideo and GetHtmlAsync read the new URL.
        /// GetHtmlAsync runs on the thread pool and is not awaited, so Html can change after the
        /// setter returns.
        /// </summary>
        public override string Url
        {
            set
            {
                base.Url = value;
                RaisePropertyChanged(() => HasVideo);
                Task.Run(GetHtmlAsync);
            }
        }
        private async Task GetHtmlAsync()
        {
            if (!string.IsNullOrWhiteSpace(Url)) {
                // Embedded YouTube URLs get the YouTube template, and every other non-blank URL
                // gets the generic one.
                var htmlName = await VideoHelper.IsYouTubeEmbeddedUrlAsync(Url) ? "VideoYoutubeText.html" : "VideoOtherText.html";

                // The template is looked up by file name through this object's indexer. If the
                // lookup returns null, Html becomes null.
                var htmlFormat = this[htmlName];
                // Placeholders {0}, {1} and {2} get 300, 200 and the HTML-encoded URL. For
                // example, a URL containing "a&b" is inserted as "a&amp;b".
                Html = htmlFormat != null ? string.Format(htmlFormat, 300d, 200, WebUtility.HtmlEncode(Url)) : null;
            } else {
                Html = null;
            }
            await RaisePropertyChanged(() => Html);
        }

        public override void SetAction ()
        {
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            var videoViewModel = obj as VideoViewModel;
            if ((object)videoViewModel == null)  
            {
                return false;
            }
            // Equality depends only on Url, so two instances whose Url is null are equal;
            // GetHashCode agrees by returning 0 for a null Url.
            return (this.Url == videoViewModel.Url);
        }

        public string Html { get; set; }

        public override int GetHashCode()
        {
            return this.Url?.GetHashCode() ?? 0;
        }

        public override void Update (PhotoActionType photoActionType)
        {

        }
        
        private async Task DeleteVideoMediaItemAsync ()
        {
            await AlertAsync("Unfortunately, removal of Video URL is not currently supported on  mobile device. We apologize for the inconvenience. To remove the video URL, please go to your Event Dashboard in a desktop browser experience.", "Delete not supported");
        }
        public PageInfo PageInitial
        {
            get
            {
                return this.pageInitial;
            }
            set
            {
                this.pageInitial = value;
            }
        }

		/// <summary>
		/// The ID is checked online and then turned into an embedded URL. An ID that fails the
		/// check can still be saved if the user confirms.
		/// </summary>
		async Task SaveYouTubeIdAsync(string id){
			bool dontskip = false;
			StartLoading ("Saving Video Url...");
			var isValidId =	await VideoHelper.IsValidYoutubeEmbeddedIdAsync(id);
			EndLoading ();
			var url = VideoHelper.ToYouTubeEmbeddedUrl (id);

			if (isValidId) {
				dontskip = true;
			} else {
				dontskip =  await ConfirmAsync (url + " is not a valid youtube url are you sure you want to save it?", "Invalid Youtube url", "Yes", "No");
			}
			if (dontskip) {
				// PageInitial.VideoUrl is read before UpdateVideoAsync changes it, so it is the
				// value restored if the save is cancelled.
				await UpdateVideoAsync (url, this.PageInitial.VideoUrl);
			}

		}

		async Task EnterYouTubeIdAsync (string message, string title, string prompt, InputType inputType)
		{
			var result = await PromptAsync (message, title, OK, Cancel, prompt, inputType);
			if (result.Ok) {
                await SaveYouTubeIdAsync(result.Text);
			}
		}

		async Task<bool> RaiseConfirmUrlAsync(string url)
		{
			return await ConfirmAsync (url, "Confirm Url", "OK", "Cancel");
		}

		async Task RaiseInvalidUrlAsync(string url)
		{
			await AlertAsync ("The url you entered: " + url + " does not exist", "Invalid Url");
		}
		/// <summary>
		/// Url and PageInitial.VideoUrl are set before the call so the request carries the new URL.
		/// Each retry repeats the whole update with the same origUrl. Cancelling puts both values
		/// back to origUrl.
		/// </summary>
		async Task UpdateVideoAsync(string url, string origUrl)
		{   
			this.Url = url;
			this.PageInitial.VideoUrl = url;
			var r = await this.CallServerHandleErrorsAsync(cts => _profileRepository.UpdatePersonalPageAsync(this.SelectedEvent.EventId, this.PageInitial, cts.Token), "Saving");
			if (!r.Success()) {
				var retry = await ConfirmAsync ("Cannot update video", "Error Updating", "Retry", "Cancel");
				if (retry) {
					await UpdateVideoAsync (url, origUrl);
				} else {
					this.Url = origUrl;
					this.PageInitial.VideoUrl = origUrl;
				}
			}
		}

		async Task EnterYouTubeUrlAsync (string message, string title, string prompt, InputType inputType)
		{
			var result = await PromptAsync (message, title, OK, Cancel, prompt, inputType);
			if (result.Ok) {
				// The loading indicator started here is ended inside SaveYouTubeIdAsync on the
				// YouTube path, and before the confirmation on the non-YouTube path.
				StartLoading ("Validating Url");
				var url = result.Text;
				// A non-empty extracted ID goes down the ID path, so the saved value is rebuilt as
				// an embedded URL rather than the text the user typed.
				var id = await VideoHelper.ExtractYoutubeIdAsync (url);
				if (!id.IsNullOrEmpty ()) {
					await SaveYouTubeIdAsync (id);
				} else {
					EndLoading ();
					// A URL that yields no YouTube ID is saved exactly as typed, but only if the
					// user confirms.
					var dontskip = await RaiseInvalidYoutubeUrlAsync (url);

					if (dontskip) {
						await UpdateVideoAsync (url, this.PageInitial.VideoUrl);
					}
         		}
			}
		}

		async Task<bool> RaiseInvalidYoutubeUrlAsync(string url)
		{
			return await ConfirmAsync (url + " is not a valid youtube url are you sure you want to save it?", "Invalid Youtube url", "Yes", "No");
		}
	}
}
