/*
 * Adjusts a bottom navigation bar. Labels are set to labeled mode, each item's shifting follows
 * enableItemShiftMode, each item's checked state is reapplied from its menu data, and the menu
 * view is then refreshed.
 */
namespace RALNONO.FundRaising.Android.Extensions
{
    using global::Android.Util;
    using global::Android.Views;
    using AndroidX.Core.Widget;
    using Google.Android.Material.BottomNavigation;

    public static class NavBarExtensions
    {
        public static void SetShiftMode(this BottomNavigationView bottomNavigationView, bool enableShiftMode, bool enableItemShiftMode)
        {
            // Any exception while adjusting is caught and dropped, so the bar is left in whatever
            // state the steps had reached.
            try
            {
                var menuView = bottomNavigationView.GetChildAt(0) as BottomNavigationMenuView;
                // The menu view is expected as the first child; if it is not a
                // BottomNavigationMenuView, nothing changes.
                if (menuView == null)
                {
                    return;
                }

                bottomNavigationView.LabelVisibilityMode = LabelVisibilityMode.LabelVisibilityLabeled;

                for (var i = 0; i < menuView.ChildCount; i++)
                {
                    if (!(menuView.GetChildAt(i) is BottomNavigationItemView item))
                    {
                        continue;
                    }
                    item.SetShifting(enableItemShiftMode);
                    item.SetChecked(item.ItemData.IsChecked);
                }

                menuView.UpdateMenuView();
            }
            catch (System.Exception)
            {
                
            }
        }
    }
}
