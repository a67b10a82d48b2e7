/*
 * Lets a tab report whether it supports sorting by date.
 */
namespace RALNONO.FundRaising.Interfaces
{
    public interface ISortableTab
    {
        bool SupportsSortByDate();
    }
}
