/*
 * Describes a screen's top bar: its title, whether the screen is a child, the visibility flags for
 * the bar and back button, and whether the bar may change.
 */
using MvvmCross.Commands;

namespace RALNONO.FundRaising.Interfaces
{
    public interface INavigationInfo
    {
        string Title { get; }
        bool IsChild { get; }
        bool HasTopBar { get; }
        bool NoBackButton { get; }
        bool CanChangeTopBar { get; }

        /// <summary>
        /// action when Hamburger/back button pushed
        /// </summary>
        IMvxCommand BackAction { get; }
    }
}
