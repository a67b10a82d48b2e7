// Stand-in for Acr.UserDialogs: the dialog service interface and its static instance, as 018 and 012 call them.
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Acr.UserDialogs
{
    public interface IUserDialogs
    {
        IDisposable Alert(AlertConfig config);
        IDisposable ActionSheet(ActionSheetConfig config);
        IDisposable Confirm(ConfirmConfig config);
        IDisposable Prompt(PromptConfig config);
        IDisposable Login(LoginConfig config);
        IDisposable DatePrompt(DatePromptConfig config);
        IDisposable TimePrompt(TimePromptConfig config);

        Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null);
        Task AlertAsync(AlertConfig config, CancellationToken? cancelToken = null);
        Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null, CancellationToken? cancelToken = null);
        Task<PromptResult> PromptAsync(string message, string title = null, string okText = null, string cancelText = null, string placeholder = "", InputType inputType = InputType.Default, CancellationToken? cancelToken = null);
        Task<PromptResult> PromptAsync(PromptConfig config, CancellationToken? cancelToken = null);
        Task<string> ActionSheetAsync(string title, string cancel, string destructive, CancellationToken? cancelToken = null, params string[] buttons);
    }

    public static class UserDialogs
    {
        static IUserDialogs _instance;

        /// <summary>The app's dialog service; until the platform sets one, a UserDialogsImpl without an activity.</summary>
        public static IUserDialogs Instance
        {
            // When nothing has been set, this stub builds a UserDialogsImpl whose activity getter
            // returns null; Acr.UserDialogs on Android throws here until UserDialogs.Init has been
            // called.
            get => _instance ?? (_instance = new UserDialogsImpl(() => null));
            set => _instance = value;
        }
    }
}
