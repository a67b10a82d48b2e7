/*
 * Four participation roles numbered 0 to 3, from Participant to Survivor.
 */
namespace RALNONO.FundRaising
{
    public enum ParticipationRoleType
    {
        Participant = 0,
        TeamMember = 1,
        TeamCaptain = 2,
        Survivor = 3
    }
}
