/*
 * Reports the index of the currently selected tab.
 */
namespace RALNONO.FundRaising.ViewModels
{
    public interface ITabsView
    {
        int CurrentTabIndex { get; }
    }
}
