/*
 * Combines ICache and IUser with settable name, email and captain flag, plus a read-only FullName.
 */
namespace RALNONO.FundRaising.Interfaces
{
    public interface ICurrentUser : ICache, IUser
    {
        string FirstName { get; set; }
        string LastName { get; set; }
        string EmailAddress { get; set; }
        string FullName { get; }
        bool IsTeamCaptain { get; set; }
    }
}
