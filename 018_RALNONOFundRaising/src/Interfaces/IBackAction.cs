/*
 * Exposes an MvvmCross command for a screen's back action.
 */
using MvvmCross.Commands;

namespace RALNONO.FundRaising.Interfaces
{
    public interface IBackAction
    {
        IMvxCommand BackAction { get; }
    }
}
