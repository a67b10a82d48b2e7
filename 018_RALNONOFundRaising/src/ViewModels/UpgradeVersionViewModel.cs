/*
 * The screen for a forced update: it shows a message naming the app store and offers a command
 * that opens the app in that store.
 */
using RALNONO.FundRaising.Interfaces;
using MvvmCross.Commands;
using System;

namespace RALNONO.FundRaising.ViewModels
{
    public class UpgradeVersionViewModel : ViewModelBase
    {
        private readonly IStore store;

        public UpgradeVersionViewModel(IStore store)
        {
            this.store = store;
        }

        /// <summary>
        /// Each read builds a new Lazy, so every read yields a new command once Value is taken.
        /// </summary>
        public Lazy<MvxCommand> UpgradeCommand => new Lazy<MvxCommand>(() => new MvxCommand(ShowUpgradeInAppStore));

        private void ShowUpgradeInAppStore()
        {
            store.ShowAppInStore();
        }

        /// <summary>
        /// Asks the store for its name each time the message is read.
        /// </summary>
        public string UpgradeMessage =>
            $"A required update is available in the {store.StoreName}. Tap the Update button to install the update.";
    }
}
