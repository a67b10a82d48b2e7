/*
 * Links a view model to its parent ViewModelBase and exposes Clear.
 */
using RALNONO.FundRaising.ViewModels;

namespace RALNONO.FundRaising.Interfaces
{
    public interface IChildViewModel
    {
        ViewModelBase Parent { get; set; }

        void Clear();
    }
}
