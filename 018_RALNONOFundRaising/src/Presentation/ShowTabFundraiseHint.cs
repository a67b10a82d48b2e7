/*
 * Tab hint that targets FundraiseViewModel with a fixed Track label; it never sets Param, so Param
 * stays null.
 */
using System;
using RALNONO.FundRaising.ViewModels;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.Presentation
{
    public class ShowTabFundraiseHint : ShowTabHintBase
    {
        public override Type TabViewModelType => typeof(FundraiseViewModel);
        public override string Track => "Accept Another Donation";
    }
}
