/*
 * Supplies two read-only keys, one for Google auto suggestion and one named BriteVerify.
 */
namespace RALNONO.FundRaising.Interfaces
{
    public interface IApiKey
    {
        string GoogleAutoSuggestion { get; }

        string BriteVerify { get; }
    }
}
