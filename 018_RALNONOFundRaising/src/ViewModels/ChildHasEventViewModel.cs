/*
 * Event-aware view model that can act as a child: Clear does nothing, and Parent is marked Ignore
 * so SQLite does not store it.
 */
using RALNONO.FundRaising.Repositories;
using SQLite;

namespace RALNONO.FundRaising.ViewModels
{
    public abstract class ChildHasEventViewModel : HasEventViewModel, Interfaces.IChildViewModel
    {
        protected ChildHasEventViewModel(IEventRepository eventRepostory)
            : base(eventRepostory)
        {
        }

        public void Clear()
        {
        }

        [Ignore]
        public ViewModelBase Parent { get; set; }
    }
}
