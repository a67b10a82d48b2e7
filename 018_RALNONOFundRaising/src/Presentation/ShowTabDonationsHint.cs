/*
 * Tab hint that targets DonationsViewModel and can carry an optional parameter for that tab.
 */
using System;
using RALNONO.FundRaising.ViewModels;
using MvvmCross.ViewModels;
using RALNONO.FundRaising.ViewModels.ParameterTypes;

namespace RALNONO.FundRaising.Presentation
{
    public class ShowTabDonationsHint : ShowTabHintBase
    {
        public override Type TabViewModelType => typeof(DonationsViewModel);
        /// <summary>
        /// The argument is stored in the base Param; when it is left out, Param stays null.
        /// </summary>
        public ShowTabDonationsHint(IParameter param = null)
        {
            Param = param;
        }

        public override string Track => "View Donations";
    }
}
