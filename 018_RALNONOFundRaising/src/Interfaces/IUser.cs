/*
 * Carries a settable constituent id for the user.
 */
namespace RALNONO.FundRaising.Interfaces
{
    public interface IUser
    {
        string ConstituentId { get; set; }
    }
}
