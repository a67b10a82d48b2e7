/*
 * Exercises the More menu's Help and Terms items and the hidden developer menu reached from the
 * login screen. The environment, security options and hidden menu are registered lazily as
 * singletons. Answer is hooked to DialogScreen.Shown for the whole test: it records each dialog's
 * title, or its message when untitled, and replies from _answers in order, so a test queues its
 * choices before triggering the dialogs. PageOfAsync runs a menu item's command and returns the
 * HTML of the last web page the presenter was asked to show.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using MvvmCross.IoC;
using MvvmCross.ViewModels;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models.Menu;
using RALNONO.FundRaising.Services;
using RALNONO.FundRaising.ViewModels;
using Xunit;

namespace RALNONO.FundRaising.Tests
{
    /// <summary>The pages of the More menu and the hidden developer menu, as Setup joins them.</summary>
    public class MoreMenuTests : BackendHost
    {
        /// <summary>
        /// The hidden-menu test compares this whole list, in the order the dialogs were shown.
        /// </summary>
        private readonly List<string> _dialogs = new List<string>();
        /// <summary>
        /// Only action sheets and prompts take an answer from here; alerts are accepted without
        /// one. A dialog needing an answer while the queue is empty makes Dequeue throw.
        /// </summary>
        private readonly Queue<string> _answers = new Queue<string>();

        public MoreMenuTests()
        {
            Ioc.RegisterSingleton(Inert<IResourceLocator>());
            Ioc.RegisterSingleton<IUserDialogs>(new UserDialogsImpl(() => null));
            DialogScreen.Shown += Answer;
            // As Setup registers them.
            Ioc.LazyConstructAndRegisterSingleton<IAppEnvironment, AppEnvironment>();
            Ioc.LazyConstructAndRegisterSingleton<ISecurityOptions, SecurityOptions>();
            Ioc.LazyConstructAndRegisterSingleton<IHiddenMenu, HiddenMenu>();
        }

        public override void Dispose()
        {
            // Unhooked so that Answer receives no dialogs after this test.
            DialogScreen.Shown -= Answer;
            base.Dispose();
        }

        /// <summary>The person at the screen: picks or types the next answer, and reads alerts.</summary>
        private void Answer(PendingDialog dialog)
        {
            _dialogs.Add(dialog.Title ?? dialog.Message);
            if (dialog.Kind == DialogKind.ActionSheet)
                dialog.Choose(_answers.Dequeue());
            else if (dialog.Kind == DialogKind.Prompt)
                dialog.Submit(_answers.Dequeue());
            else
                dialog.Accept();
        }

        private async Task<string> PageOfAsync<TItem>() where TItem : MenuItem
        {
            var item = Ioc.IoCConstruct<TItem>();
            await item.Command(null, null);
            // Last picks the page this item opened, even if earlier requests are on record.
            return Presenter.Shown.OfType<MvxViewModelInstanceRequest>().Select(r => r.ViewModelInstance).OfType<WebViewModel>().Last().Html;
        }

        [Fact]
        public async Task HelpAndTermsOpenTheirPagesShippedWithTheApp()
        {
            Assert.Contains("<h1>Help</h1>", await PageOfAsync<HelpMenuItem>());
            Assert.Contains("<h1>Terms and Conditions</h1>", await PageOfAsync<TermsAndConditionsMenuItem>());
        }

        [Fact]
        public async Task OnlyTheLoginTapSequenceOpensTheMenuAndAWrongPinKeepsTheEnvironment()
        {
            var login = Ioc.IoCConstruct<LoginViewModel>();
            // Three taps on area 1, then four each on areas 2 and 3, is one tap short of the
            // sequence below, and no dialog appears.
            foreach (var area in new[] { 1, 1, 1, 2, 2, 2, 2, 3, 3, 3, 3 })
                login.HiddenMenuCommand.Execute(area);
            Assert.Empty(_dialogs);

            _answers.Enqueue("Environment Selection");
            _answers.Enqueue("PreProd");
            _answers.Enqueue("1234");
            foreach (var area in new[] { 1, 1, 1, 1, 2, 2, 2, 2, 3, 3, 3, 3 })
                login.HiddenMenuCommand.Execute(area);

            // Execute returns without waiting for the dialog chain, so the test polls every 50 ms,
            // up to 300 times (about 15 seconds), for the final alert.
            for (var i = 0; i < 300 && !_dialogs.Contains("Unsuccesfull"); i++)
                await Task.Delay(50);
            // The option sheet takes the first answer, the environment sheet takes PreProd, the
            // PIN prompt takes 1234, and the closing alert is accepted.
            Assert.Equal(new[] { "Select option:", "Current Environment: Prod", "Please Enter PIN:", "Unsuccesfull" }, _dialogs);
            Assert.Equal(EnvironmentType.Prod, Ioc.Resolve<IAppEnvironment>().EnvironmentType);
            // A refused PIN writes no environment to local storage, so the environment stays Prod.
            Assert.False(Ioc.Resolve<ILocalStorage>().Exists(StorageKeysLocal.EnvironmentType));
        }
    }
}
