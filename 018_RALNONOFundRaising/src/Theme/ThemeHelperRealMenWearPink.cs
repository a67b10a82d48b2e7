/*
 * Reuses every ThemeHelperStrides value and only reports RealMenWearPink as its event type.
 */
namespace RALNONO.FundRaising.Theme
{
    using RALNONO.FundRaising.Enums;

    public class ThemeHelperRealMenWearPink : ThemeHelperStrides
    {
        public override EventType CurrentEventType
        {
            get { return EventType.RealMenWearPink; }
        }
    }
}
