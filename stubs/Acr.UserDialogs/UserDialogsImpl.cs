// Stand-in for Acr.UserDialogs: the dialog service. Each dialog is put on DialogScreen and waits there for the
// person's answer; the async forms wrap the callback forms. UserDialogsImpl is the platform class that 012 subclasses.
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Acr.UserDialogs
{
    public abstract class AbstractUserDialogs : IUserDialogs
    {
        public virtual IDisposable Alert(AlertConfig config) =>
            Show(DialogKind.Alert, config, config.Title, config.Message, new[] { config.OkText },
                 _ => config.OnAction?.Invoke());

        public virtual IDisposable Confirm(ConfirmConfig config) =>
            Show(DialogKind.Confirm, config, config.Title, config.Message, new[] { config.OkText, config.CancelText },
                 r => config.OnAction?.Invoke((bool)r));

        public virtual IDisposable ActionSheet(ActionSheetConfig config)
        {
            var choices = (config.Options ?? Enumerable.Empty<ActionSheetOption>())
                .Concat(new[] { config.Destructive, config.Cancel })
                .Where(o => o != null)
                .Select(o => o.Text)
                .ToList();
            return Show(DialogKind.ActionSheet, config, config.Title, null, choices,
                        r => ((ActionSheetOption)r)?.Action?.Invoke());
        }

        public virtual IDisposable Prompt(PromptConfig config) =>
            Show(DialogKind.Prompt, config, config.Title, config.Message, new[] { config.OkText, config.CancelText },
                 r => config.OnAction?.Invoke((PromptResult)r));

        public virtual IDisposable Login(LoginConfig config) =>
            Show(DialogKind.Login, config, config.Title, config.Message, new[] { config.OkText, config.CancelText },
                 r => config.OnAction?.Invoke((LoginResult)r));

        public virtual IDisposable DatePrompt(DatePromptConfig config) =>
            Show(DialogKind.DatePrompt, config, config.Title, null, new[] { config.OkText, config.CancelText },
                 r => config.OnAction?.Invoke((DatePromptResult)r));

        public virtual IDisposable TimePrompt(TimePromptConfig config) =>
            Show(DialogKind.TimePrompt, config, config.Title, null, new[] { config.OkText, config.CancelText },
                 r => config.OnAction?.Invoke((TimePromptResult)r));

        /// <summary>Puts the dialog on the screen; disposing the result takes it off without an answer.</summary>
        protected virtual IDisposable Show(DialogKind kind, object config, string title, string message, System.Collections.Generic.IReadOnlyList<string> choices, Action<object> onAnswer)
        {
            var dialog = new PendingDialog(kind, config, title, message, choices, onAnswer);
            DialogScreen.Add(dialog);
            return new DisposableAction(() => dialog.Close());
        }

        public virtual Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null)
        {
            var config = new AlertConfig { Message = message, Title = title };
            if (okText != null)
                config.OkText = okText;
            return AlertAsync(config, cancelToken);
        }

        public virtual Task AlertAsync(AlertConfig config, CancellationToken? cancelToken = null)
        {
            var tcs = new TaskCompletionSource<object>();
            // This stub keeps a caller's OnAction and runs it before the task completes;
            // Acr.UserDialogs throws an ArgumentException when the config of an async alert
            // already has an OnAction.
            var callerAction = config.OnAction;
            var shown = new AlertConfig
            {
                Title = config.Title,
                Message = config.Message,
                OkText = config.OkText,
                OnAction = () =>
                {
                    callerAction?.Invoke();
                    tcs.TrySetResult(null);
                }
            };
            return Await(Alert(shown), tcs, cancelToken);
        }

        public virtual Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null, CancellationToken? cancelToken = null)
        {
            var tcs = new TaskCompletionSource<bool>();
            var config = new ConfirmConfig { Message = message, Title = title, OnAction = ok => tcs.TrySetResult(ok) };
            if (okText != null)
                config.OkText = okText;
            if (cancelText != null)
                config.CancelText = cancelText;
            return Await(Confirm(config), tcs, cancelToken);
        }

        public virtual Task<PromptResult> PromptAsync(string message, string title = null, string okText = null, string cancelText = null, string placeholder = "", InputType inputType = InputType.Default, CancellationToken? cancelToken = null)
        {
            var config = new PromptConfig { Message = message, Title = title, Placeholder = placeholder, InputType = inputType };
            if (okText != null)
                config.OkText = okText;
            if (cancelText != null)
                config.CancelText = cancelText;
            return PromptAsync(config, cancelToken);
        }

        public virtual Task<PromptResult> PromptAsync(PromptConfig config, CancellationToken? cancelToken = null)
        {
            var tcs = new TaskCompletionSource<PromptResult>();
            // As in AlertAsync, a caller's OnAction is kept and run first here, whereas
            // Acr.UserDialogs rejects a config that already has one with an ArgumentException.
            var callerAction = config.OnAction;
            config.OnAction = result =>
            {
                callerAction?.Invoke(result);
                tcs.TrySetResult(result);
            };
            return Await(Prompt(config), tcs, cancelToken);
        }

        public virtual Task<string> ActionSheetAsync(string title, string cancel, string destructive, CancellationToken? cancelToken = null, params string[] buttons)
        {
            var tcs = new TaskCompletionSource<string>();
            var config = new ActionSheetConfig { Title = title };
            if (cancel != null)
                config.Cancel = new ActionSheetOption(cancel, () => tcs.TrySetResult(cancel));
            if (destructive != null)
                config.Destructive = new ActionSheetOption(destructive, () => tcs.TrySetResult(destructive));
            foreach (var button in buttons ?? Array.Empty<string>())
                config.Options.Add(new ActionSheetOption(button, () => tcs.TrySetResult(button)));
            return Await(ActionSheet(config), tcs, cancelToken);
        }

        static async Task<T> Await<T>(IDisposable dialog, TaskCompletionSource<T> tcs, CancellationToken? cancelToken)
        {
            if (cancelToken == null)
                return await tcs.Task.ConfigureAwait(false);
            using (cancelToken.Value.Register(() =>
            {
                dialog.Dispose();
                tcs.TrySetCanceled();
            }))
            {
                return await tcs.Task.ConfigureAwait(false);
            }
        }
    }

    /// <summary>
    /// The platform dialog service. The top activity is typed loosely here because this stand-in does not reference
    /// the Android stand-in yet; 012 passes a Func&lt;Activity&gt; and reads it back as an Activity.
    /// </summary>
    public class UserDialogsImpl : AbstractUserDialogs
    {
        public UserDialogsImpl(Func<object> getTopActivity)
        {
            TopActivityFunc = getTopActivity;
        }

        protected Func<dynamic> TopActivityFunc { get; set; }
    }
}
