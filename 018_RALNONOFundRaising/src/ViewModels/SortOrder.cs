/*
 * Ascending is -1 and Descending is 1, while None is 0 and is the default value.
 */
namespace RALNONO.FundRaising.ViewModels
{
    public enum SortOrder
    {
        None = 0,
        Ascending = -1,
        Descending = 1
    }
}
