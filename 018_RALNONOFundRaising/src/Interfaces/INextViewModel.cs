/*
 * Exposes an int-parameter command and its label for moving to the next step.
 */
using MvvmCross.Commands;

namespace RALNONO.FundRaising.Interfaces
{
    public interface INextViewModel
    {
        IMvxCommand<int> NextCommand { get; }
        string NextText { get; }
    }
}
