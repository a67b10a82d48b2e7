/*
 * Child view model base with a no-op Clear and a Parent that SQLite ignores.
 */
using SQLite;

namespace RALNONO.FundRaising.ViewModels
{
    public abstract class ChildViewModelBase : ViewModelBase, Interfaces.IChildViewModel
    {
        public void Clear()
        {
        }

        [Ignore]
        public ViewModelBase Parent { get; set; }
    }
}
