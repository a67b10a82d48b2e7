/*
 * Declares a subclass of ViewModelBase that adds no members, so it behaves exactly like its base.
 */
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using RALNONO.FundRaising.ViewModels.Registration;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising
{
    public class BaseViewModelForTabs : ViewModelBase
    {

    }
}
