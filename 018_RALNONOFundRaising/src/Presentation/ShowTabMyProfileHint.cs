/*
 * Tab hint that targets MyProfileViewModel and also reports, through TriggeredFrom, where the
 * switch was triggered from.
 */
using System;
using MvvmCross.ViewModels;
using RALNONO.FundRaising.ViewModels;

namespace RALNONO.FundRaising.Presentation
{
    public class ShowTabMyProfileHint : ShowTabHintBase
    {
        private string _triggeredFrom;

        /// <summary>
        /// Leaving out the argument makes TriggeredFrom null rather than the base class's empty
        /// string.
        /// </summary>
        public ShowTabMyProfileHint(string triggeredFrom = null)
        {
            _triggeredFrom = triggeredFrom;
        }

        public override string TriggeredFrom => _triggeredFrom;

        public override Type TabViewModelType => typeof(MyProfileViewModel);
        public override string Track => "To MyProfile";
    }
}
