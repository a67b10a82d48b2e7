/*
 * An event-aware base view model that adds a back command; the command is created on first read
 * and cached, and it closes this view model through the navigation service.
 */
using RALNONO.FundRaising.Repositories;
using MvvmCross.Commands;

namespace RALNONO.FundRaising.ViewModels
{
    public abstract class HistoryViewModel : HasEventViewModel
    {
        private IMvxCommand _backCommand;

        protected HistoryViewModel(IEventRepository eventRepostory) : base(eventRepostory)
        {
        }

        public IMvxCommand BackCommand => _backCommand ?? (_backCommand = new MvxAsyncCommand(async () => { await NavService.Close(this); }));
    }
}
