/*
 * Tab hint that targets HomeViewModel with a fixed Track label and no Param.
 */
using System;
using RALNONO.FundRaising.ViewModels;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.Presentation
{
    public class ShowTabHomeHint : ShowTabHintBase
    {
        public override Type TabViewModelType => typeof(HomeViewModel);
        public override string Track => "Return To Home";
    }
}
