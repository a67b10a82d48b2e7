// Stand-in for Acr.UserDialogs: where a shown dialog waits for the person at the screen. The platform side (the
// Android stand-in, or a launcher) watches DialogScreen and answers each PendingDialog; nothing answers by itself.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Acr.UserDialogs
{
    public enum DialogKind
    {
        Alert,
        Confirm,
        ActionSheet,
        Prompt,
        Login,
        DatePrompt,
        TimePrompt
    }

    /// <summary>One dialog on the screen, open until it is answered or its caller closes it.</summary>
    public sealed class PendingDialog
    {
        readonly Action<object> _answer;
        int _closed;

        internal PendingDialog(DialogKind kind, object config, string title, string message, IReadOnlyList<string> choices, Action<object> answer)
        {
            Kind = kind;
            Config = config;
            Title = title;
            Message = message;
            Choices = choices ?? Array.Empty<string>();
            _answer = answer;
        }

        public DialogKind Kind { get; }
        /// <summary>The caller's config object (AlertConfig, PromptConfig ...).</summary>
        public object Config { get; }
        public string Title { get; }
        public string Message { get; }
        /// <summary>The buttons offered: for an action sheet its options (then destructive, then cancel); else ok and cancel texts.</summary>
        public IReadOnlyList<string> Choices { get; }

        /// <summary>The OK button of an alert or confirm.</summary>
        public void Accept()
        {
            Expect(DialogKind.Alert, DialogKind.Confirm);
            Answer(Kind == DialogKind.Alert ? null : (object)true);
        }

        /// <summary>Cancel / back: a confirm answers false, a prompt or picker answers not-ok, an action sheet its cancel option.</summary>
        public void Dismiss()
        {
            switch (Kind)
            {
                case DialogKind.Alert: Answer(null); break;
                case DialogKind.Confirm: Answer(false); break;
                case DialogKind.ActionSheet: Answer(((ActionSheetConfig)Config).Cancel); break;
                case DialogKind.Prompt: Answer(new PromptResult(false, string.Empty)); break;
                case DialogKind.Login: Answer(new LoginResult(false, string.Empty, string.Empty)); break;
                case DialogKind.DatePrompt: Answer(new DatePromptResult(false, default(DateTime))); break;
                case DialogKind.TimePrompt: Answer(new TimePromptResult(false, default(TimeSpan))); break;
            }
        }

        /// <summary>Taps the action sheet button with this text.</summary>
        public void Choose(string text)
        {
            Expect(DialogKind.ActionSheet);
            var config = (ActionSheetConfig)Config;
            var all = (config.Options ?? Enumerable.Empty<ActionSheetOption>()).Concat(new[] { config.Destructive, config.Cancel });
            var option = all.FirstOrDefault(o => o != null && o.Text == text)
                         ?? throw new ArgumentException($"The action sheet has no option '{text}'.", nameof(text));
            Answer(option);
        }

        /// <summary>Types the text into a prompt and taps OK.</summary>
        public void Submit(string text)
        {
            Expect(DialogKind.Prompt);
            Answer(new PromptResult(true, text ?? string.Empty));
        }

        public void SubmitLogin(string login, string password)
        {
            Expect(DialogKind.Login);
            Answer(new LoginResult(true, login ?? string.Empty, password ?? string.Empty));
        }

        public void SubmitDate(DateTime date)
        {
            Expect(DialogKind.DatePrompt);
            Answer(new DatePromptResult(true, date));
        }

        public void SubmitTime(TimeSpan time)
        {
            Expect(DialogKind.TimePrompt);
            Answer(new TimePromptResult(true, time));
        }

        void Expect(params DialogKind[] kinds)
        {
            if (!kinds.Contains(Kind))
                throw new InvalidOperationException($"This is a {Kind} dialog.");
        }

        void Answer(object result)
        {
            if (!Close())
                return;
            _answer(result);
        }

        /// <summary>Takes the dialog off the screen; true only for the first close.</summary>
        internal bool Close()
        {
            if (System.Threading.Interlocked.Exchange(ref _closed, 1) != 0)
                return false;
            DialogScreen.Remove(this);
            return true;
        }
    }

    /// <summary>The dialogs now on the screen, in the order they were shown.</summary>
    public static class DialogScreen
    {
        static readonly List<PendingDialog> _open = new List<PendingDialog>();

        /// <summary>Raised when a dialog is shown; the handler may answer it at once or later.</summary>
        public static event Action<PendingDialog> Shown;
        /// <summary>Raised when a dialog leaves the screen (answered or closed by its caller).</summary>
        public static event Action<PendingDialog> Closed;

        public static IReadOnlyList<PendingDialog> Open
        {
            get { lock (_open) return _open.ToList(); }
        }

        /// <summary>The dialog on top, or null.</summary>
        public static PendingDialog Top
        {
            get { lock (_open) return _open.LastOrDefault(); }
        }

        internal static void Add(PendingDialog dialog)
        {
            lock (_open) _open.Add(dialog);
            Shown?.Invoke(dialog);
        }

        internal static void Remove(PendingDialog dialog)
        {
            lock (_open) _open.Remove(dialog);
            Closed?.Invoke(dialog);
        }
    }
}
