/*
 * The length-limited name entry for a team name, giving its tag and access id.
 */
namespace RALNONO.FundRaising.ViewModels
{
    public class TeamNameViewModel : NameLimitViewModel
    {
        public override string Tag => "Team name";
        public override string AccessId => "teamName";
    }
}
