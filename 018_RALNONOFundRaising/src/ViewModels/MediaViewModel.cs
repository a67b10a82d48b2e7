/*
 * Abstract base for one media item's view model. It exposes a bindable Url and IsLoading, an edit
 * command that runs the subclass's EditMediaAsync, and an action sheet filled from the subclass's
 * CreateEditOptions. PagedViewId comes from the numeric MediaType value. Track sends a tracking
 * event, but only for photo media types.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Repositories;
using MvvmCross.Commands;

namespace RALNONO.FundRaising.ViewModels
{
    public abstract class MediaViewModel : HasEventViewModel, IPagedViewModel, IMedia
    {
        protected readonly IAuthenticationRepository AuthRepo;
        private string _url;
        private IMvxCommand _editMediaCommand;
        private bool _isLoading;

        protected MediaViewModel(IAuthenticationRepositoryGateway authRepo, IEventRepository eventRepostory) : base(eventRepostory)
        {
            AuthRepo = authRepo;
        }

        public IMvxCommand EditMediaCommand
        {
            // The command is created on first read and cached, so bindings always get the same
            // instance.
            get { return _editMediaCommand ?? (_editMediaCommand = new MvxAsyncCommand(EditMediaAsync)); }
        }

        protected void Track()
        {
            // Non-photo media types send no event. A photo sends "Edit " followed by the type's
            // enum description, along with the selected event.
            if (MediaType.IsPhoto())
                SendTrackingEvent("Edit " + MediaType.GetEnumDescription(), SelectedEvent);
        }

        protected abstract Task EditMediaAsync();
        public MediaType MediaType { get; set; }
        public abstract void Delete();

        public virtual string Url
        {
            get => _url;
            set
            {
                _url = value;
                RaisePropertyChanged(() => Url);
            }
        }

        /// <summary>
        /// Uses the enum's integer value, not its name. A MediaType whose underlying value is 3
        /// gives the id "3".
        /// </summary>
        public string PagedViewId => ((int) MediaType).ToString();
        public abstract void SetAction();

        public async Task<string> ShowOptionsAsync()
        {
            // Shows an untitled sheet with a "Cancel" entry and the subclass's options, and
            // returns the awaited choice.
            return await UserDialogs.ActionSheetAsync(string.Empty, "Cancel", null, null, CreateEditOptions());
        }

        public bool IsLoading
        {
            get => _isLoading;
            set
            {
                _isLoading = value;
                RaisePropertyChanged(() => IsLoading);
            }
        }

        public abstract void Update(PhotoActionType photoActionType);
        protected abstract string[] CreateEditOptions();
    }
}
