/*
 * Sorts by a team sorting option and can toggle the sort order; it extends ISortableTab.
 */
using RALNONO.FundRaising.Enums;

namespace RALNONO.FundRaising.Interfaces
{
    public interface ISortable : ISortableTab
    {
        void Sort(TeamSortingOption sortBy, bool toggleOrder);
    }
}
