/*
 * A child view model whose Clear does nothing and which adds no members of its own.
 */
using MvvmCross.ViewModels;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;

namespace RALNONO.FundRaising.ViewModels.Registration
{
    public class PayByNone: ChildViewModel
    {
        public override void Clear()
        {
        }
    }
}
