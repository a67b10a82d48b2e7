/*
 * Wraps the Acr dialogs implementation so no dialog is shown on a missing or destroyed activity.
 * Init installs it as the global UserDialogs instance; each override checks the top activity first
 * and, when it is not live, calls the config's callback at once with a cancel or negative result
 * and returns a disposable that does nothing. Otherwise it defers to the base implementation.
 */
using System;
using Acr.UserDialogs;
using Android.App;

namespace RALNONO.FundRaising.Android.Services
{
    public class UserDialogsSafe : UserDialogsImpl
    {
        /// <summary>
        /// Protected, so instances come only through Init or subclasses.
        /// </summary>
        protected UserDialogsSafe(Func<Activity> getTopActivity) : base(getTopActivity)
        {
        }

        public static void Init(Func<Activity> topActivityFactory)
        {
            UserDialogs.Instance = new UserDialogsSafe(topActivityFactory);
        }

        protected Activity TopActivity => TopActivityFunc();
        /// <summary>
        /// Calls the activity factory twice; true only when it returns a non-null activity that is
        /// not destroyed.
        /// </summary>
        protected bool TopActivityIsLive => TopActivity != null && !TopActivity.IsDestroyed;

        public override IDisposable Alert(AlertConfig config)
        {
            if (!TopActivityIsLive)
            {
                // An alert has no choice to report, so its callback fires as if it were dismissed.
                config?.OnAction?.Invoke();
                return new DisposableAction(() => { });
            }
            return base.Alert(config);
        }
        public override IDisposable ActionSheet(ActionSheetConfig config)
        {
            if (!TopActivityIsLive)
            {
                // Runs the sheet's cancel action, if any, as though the user cancelled.
                config?.Cancel?.Action?.Invoke();
                return new DisposableAction(() => { });
            }
            return base.ActionSheet(config);
        }
        public override IDisposable Confirm(ConfirmConfig config)
        {
            if (!TopActivityIsLive)
            {
                config?.OnAction?.Invoke(false);
                return new DisposableAction(() => { });
            }
            return base.Confirm(config);
        }
        public override IDisposable DatePrompt(DatePromptConfig config)
        {
            if (!TopActivityIsLive)
            {
                // Prompt-style callbacks get Ok false with default values: DateTime.MinValue here,
                // empty strings for login and prompt.
                config?.OnAction?.Invoke(new DatePromptResult(false, default(DateTime)));
                return new DisposableAction(() => { });
            }
            return base.DatePrompt(config);
        }
        public override IDisposable Login(LoginConfig config)
        {
            if (!TopActivityIsLive)
            {
                config?.OnAction?.Invoke(new LoginResult(false, string.Empty, string.Empty));
                return new DisposableAction(() => { });
            }
            return base.Login(config);
        }
        public override IDisposable Prompt(PromptConfig config)
        {
            if (!TopActivityIsLive)
            {
                config?.OnAction?.Invoke(new PromptResult(false, string.Empty));
                return new DisposableAction(() => { });
            }
            return base.Prompt(config);
        }
        public override IDisposable TimePrompt(TimePromptConfig config)
        {
            if (!TopActivityIsLive)
            {
                config?.OnAction?.Invoke(new TimePromptResult(false, default(TimeSpan)));
                return new DisposableAction(() => { });
            }
            return base.TimePrompt(config);
        }
    }
}
