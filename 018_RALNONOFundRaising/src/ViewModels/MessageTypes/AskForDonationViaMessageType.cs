/*
 * A message type for the home-screen request for donations. It differs from MessageTypeViewModel
 * only in its tracking category and label.
 */
using RALNONO.FundRaising.Repositories;

namespace RALNONO.FundRaising.ViewModels.MessageTypes
{
    public class AskForDonationViaMessageType : MessageTypeViewModel
    {
        public AskForDonationViaMessageType(IEventRepository repostory)
            : base(repostory)
        {

        }

        /// <summary>
        /// Overrides the default category, which would otherwise be the message type's description.
        /// </summary>
        public override string TrackingCategory
        {
            get { return "Home Screen Buttons"; }
        }

        public override string TrackingLabel
        {
            get { return "Tap"; }
        }
    }
}
