using RALNONO.FundRaising.ViewModels.ParameterTypes;
using MvvmCross.Plugin.Messenger;

namespace RALNONO.FundRaising.Messages
{
    public class SelectProfileOptionMessage : MvxMessage
    {
        /**
         * Used from WelcomeViewModel to encapsulate the parameters to navigate to the My Personal Page or My Team Pages.
         */
        public PersonalTeamPageParameter PersonalTeamParameter { get; set; }

        public SelectProfileOptionMessage(object sender, PersonalTeamPageParameter profilePageParameter) : base(sender)
        {
            PersonalTeamParameter = profilePageParameter;
        }
    }
}
