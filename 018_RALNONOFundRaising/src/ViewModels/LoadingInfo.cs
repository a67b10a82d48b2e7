/*
 * Tracks one asynchronous load step for binding: it runs a task, exposes the Loading, Loaded and
 * ErrorLoading flags, and can chain to a further LoadingInfo. Each status change raises all three
 * flags. A successful load starts the next step. A failure is reported to IInstrument and stops
 * the chain at this step, and RetryAsync or RetryCommand runs the same task again.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Services;
using RALNONO.FundRaising.Theme;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.ViewModels
{
    public class LoadingInfo : MvxNotifyPropertyChanged, ILoadingInfo
    {
        private readonly Lazy<IThemeHelper> _themeHelper;

        public IThemeHelper ThemeHelper => _themeHelper.Value;

        public LoadingInfo(Func<Task> loadingTask, string errorText = null, LoadingInfo nextLoadingInfo = null)
        {
            // The theme helper is resolved only when ThemeHelper is first read, not at
            // construction.
            _themeHelper = new Lazy<IThemeHelper>(() => Mvx.IoCProvider.Resolve<IThemeHelper>());
            LoadingTask = loadingTask;
            ErrorText = errorText;
            NextLoadingInfo = nextLoadingInfo;
        }

        private LoadingStatus _loadingStatus;
        public LoadingStatus LoadingStatus
        {
            get => _loadingStatus;
            private set
            {
                _loadingStatus = value;

                RaisePropertyChanged(() => LoadingStatus);
                RaisePropertyChanged(() => Loading);
                RaisePropertyChanged(() => Loaded);
                RaisePropertyChanged(() => ErrorLoading);
            }
        }

        public bool Loading => LoadingStatus == LoadingStatus.Loading;
        public bool Loaded => LoadingStatus == LoadingStatus.Loaded;
        public bool ErrorLoading => LoadingStatus == LoadingStatus.ErrorLoading;

        public bool HasRetry { get; private set; }

        public Func<Task> LoadingTask { get; set; }

        public async Task StartLoadingAsync()
        {
            await LoadInternalAsync();
        }

        public async Task RetryAsync()
        {
            await LoadInternalAsync();
        }

        public Task UpdateAndStartLoadingAsync(Func<Task> loadingTask = null, string errorText = null, LoadingInfo nextLoadingInfo = null)
        {
            // Null arguments keep the current values, so a call with no arguments simply restarts
            // the existing load.
            LoadingTask = loadingTask ?? LoadingTask;
            ErrorText = errorText ?? ErrorText;
            NextLoadingInfo = nextLoadingInfo ?? NextLoadingInfo;
            return StartLoadingAsync();
        }

        private ICommand _retryCommand;
        public ICommand RetryCommand => _retryCommand ?? (_retryCommand = new MvxAsyncCommand(RetryAsync));

        public string ErrorText { get; set; }

        public LoadingInfo NextLoadingInfo { get; private set; }

        private async Task LoadInternalAsync()
        {
            try
            {
                LoadingStatus = LoadingStatus.Loading;
                // A null LoadingTask throws here and lands in the catch, ending as ErrorLoading.
                await LoadingTask();
                LoadingStatus = LoadingStatus.Loaded;
                // The next step handles its own failures, so its error shows on that step while
                // this one stays Loaded.
                if(NextLoadingInfo != null)
                    await NextLoadingInfo.LoadInternalAsync();
            }
            catch (Exception e)
            {
                Mvx.IoCProvider.Resolve<IInstrument>().ReportHandled(e);
                // The exception is reported before the status changes and is not rethrown, so
                // callers awaiting this see a completed task.
                LoadingStatus = LoadingStatus.ErrorLoading;
            }
        }
    }
}
