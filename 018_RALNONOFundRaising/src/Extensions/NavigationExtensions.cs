/*
 * Reads navigation metadata and top-bar actions off a view model by checking which optional
 * interfaces it implements. This lets calling code query any view model the same way.
 */
using System.Collections.Generic;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Interfaces;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.Extensions
{
    public static class NavigationExtensions
    {
        public static INavigationInfo GetNavigationInfo(this IMvxViewModel vm)
        {
            var nav = vm.GetType().GetAttribute<NavigationAttribute>();
            if (nav == null)
            {
                return null;
            }

            // The title and back action are copied onto the attribute that is returned. When the
            // view model lacks these interfaces, the attribute keeps its own values.
            if (vm is ITitle title)
            {
                nav.Title = title.Title;
            }

            if (vm is IBackAction backAction)
            {
                nav.BackAction = backAction.BackAction;
            }

            return nav;
        }

        public static IList<ITopBarActionInfo> GetTopBarActions(this IViewModelBase vm)
        {
            IList<ITopBarActionInfo> actions = null;
            // A single action takes priority over a list when both interfaces are implemented.
            // Null is returned when neither is implemented.
            if (vm is IHasTopBarAction action)
            {
                actions = new[] {action.TopBarAction};
            }
            else if (vm is IHasMultipleTopBarActions multiple)
            {
                actions = multiple.TopBarActions;
            }

            return actions;
        }
    }
}
