/*
 * Holds the state of a loading indicator: a non-null Text means loading is in progress, and an
 * optional OnCancel action backs a cancel command. Setting Text or OnCancel also raises change
 * notices for the properties derived from them, and Cancel clears both so the indicator goes away.
 */
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Extensions;
using MvvmCross.ViewModels;
using System;
using System.Runtime.CompilerServices;
using MvvmCross.Commands;
using Microsoft.Extensions.Logging;

namespace RALNONO.FundRaising.ViewModels
{
    public class LoadingParams : MvxNotifyPropertyChanged, ILoadingParams, IMvxNotifyPropertyChanged
    {
        private string _text;
        private Action _onCancel;
        private IMvxCommand _cancelCommand;
        private readonly ILogger<LoadingParams> _log;

        public LoadingParams(ILogger<LoadingParams> log)
        {
            _log = log;
        }
        public string Text
        {
            get => _text;
            set 
            {
                _text = value;
                RaisePropertyChanged(() => Text);
                RaisePropertyChanged(() => IsLoading);
                RaisePropertyChanged(() => HasText);
                _log.LogTrace("IsLoading: {0}, Text: {1}", IsLoading, Text);
            }
        }

        /// <summary>
        /// Shows "Cancelling" only while loading, runs the cancel action once, then clears it so a
        /// second tap does nothing until a new action is set.
        /// </summary>
        public IMvxCommand CancelCommand => _cancelCommand ?? (_cancelCommand = new MvxCommand(() => { if (IsLoading) { Text = "Cancelling"; } OnCancel?.Invoke(); OnCancel = null; }));

        public Action OnCancel
        {
            get => _onCancel;
            set
            {
                _onCancel = value;
                RaisePropertyChanged(() => OnCancel);
                RaisePropertyChanged(() => HasCancel);
            }
        }

        /// <summary>
        /// An empty string still counts as loading; HasText is what tells a blank spinner apart
        /// from one with a message.
        /// </summary>
        public bool IsLoading => Text is not null;

        public bool HasText => !Text.IsNullOrEmpty();

        public bool HasCancel => OnCancel is not null;

        public void Cancel()
        {
            OnCancel = null;
            Text = null; // Either no cancel action, or cancel pressed rather than an API cancel anything set to null allows back to work
        }
    }
}
