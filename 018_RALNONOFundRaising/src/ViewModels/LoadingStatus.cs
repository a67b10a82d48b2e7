/*
 * The three loading states: in progress, loaded, or failed.
 */
namespace RALNONO.FundRaising.ViewModels
{
    public enum LoadingStatus
    {
        Loading,
        Loaded,
        ErrorLoading
    }
}
