namespace RALNONO.FundRaising.ViewModels.ParameterTypes
{
    /// <summary>
    /// Title, body and event and team ids for the personal or team edit page.
    /// </summary>
    public class PersonalTeamEditPageParameter : ParameterBase
    {
        public string PageTitle { get; set; }
        public string PageBody { get; set; }

        public string EventId { get; set; }
        public string TeamId { get; set; }

        public PersonalTeamEditPageParameter(string pageTitle,string pageBody, string eventId, string teamId)
        {
            TeamId = teamId;
            EventId = eventId;
            PageBody = pageBody;
            PageTitle = pageTitle;
        }
    }
}
