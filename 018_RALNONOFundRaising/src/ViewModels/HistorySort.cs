/*
 * Mutable sort state that holds the chosen option, None at construction, and an ascending flag.
 */
using RALNONO.FundRaising.Enums;

namespace RALNONO.FundRaising.ViewModels
{
    public class HistorySort
    {
        public HistorySort()
        {
            Option = TeamSortingOption.None;
        }

        public TeamSortingOption Option { get; set; }

        public bool Ascending { get; set; }
    }
}
