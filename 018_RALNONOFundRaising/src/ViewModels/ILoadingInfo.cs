/*
 * Loading state holder with property-change notification: the status and its flags, the async load
 * task, retry support and error text.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using RALNONO.FundRaising.Theme;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.ViewModels
{
    public interface ILoadingInfo : IMvxNotifyPropertyChanged
    {
        IThemeHelper ThemeHelper { get;  }
        LoadingStatus LoadingStatus { get; }
        bool Loading { get; }
        bool Loaded { get; }
        bool ErrorLoading { get; }
        bool HasRetry { get; }
        /// <summary>
        /// LoadingTask is a Func of Task, so the load work does not run until it is invoked.
        /// </summary>
        Func<Task> LoadingTask { get; }
        Task StartLoadingAsync();
        Task RetryAsync();
        ICommand RetryCommand { get; }
        string ErrorText { get; }
    }
}
