/*
 * Tab hint whose target view model type comes from the caller; a null type makes the base Key an
 * empty string.
 */
using System;
using RALNONO.FundRaising.ViewModels;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.Presentation
{
    public class ShowTabHint : ShowTabHintBase
    {
        private readonly Type _type;

        public ShowTabHint(Type type)
        {
            _type = type;
        }

        public override Type TabViewModelType => _type;
        public override string Track => "View";
    }
}
