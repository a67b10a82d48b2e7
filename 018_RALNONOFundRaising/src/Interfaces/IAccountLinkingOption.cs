/*
 * Exposes a settable linking login type and password for account linking.
 */
namespace RALNONO.FundRaising.Interfaces
{
    public interface IAccountLinkingOption
    {
        LoginType SelectedLinkingOption { get; set; }

        string Password { get; set; }
    }
}
