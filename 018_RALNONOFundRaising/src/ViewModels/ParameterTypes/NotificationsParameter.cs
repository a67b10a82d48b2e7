/*
 * Carries a push-registration flag, filled from the URL key "registerForPush" when its text
 * converts to a bool, such as "true".
 */
namespace RALNONO.FundRaising.ViewModels.ParameterTypes
{
    public class NotificationsParameter : ParameterBase
    {
        public bool RegisterForPush { get; set; }

        public override void BuildParameterByUrlValues()
        {
            if (TryParsingUrlParameter("registerForPush", out bool registerForPush))
                RegisterForPush = registerForPush;
        }
    }
}
