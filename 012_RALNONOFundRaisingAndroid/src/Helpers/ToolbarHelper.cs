/*
 * Styles toolbar menus and titles. AddToolbarEventsToChildren walks a view tree, turns the text
 * views inside action menu views white, and attaches the given child-added handler to those menus
 * so later additions reach the caller. The other methods set a text view to the theme's white and
 * give the toolbar title the theme's bold font.
 */
using Android.Views;
using Android.Widget;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Theme;
using System;
using Android.Graphics;
using AndroidX.AppCompat.Widget;
using ActionMenuView = Android.Widget.ActionMenuView;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;
using Color = Android.Graphics.Color;
using Microsoft.Extensions.Logging;
using MvvmCross;
using MvvmCross.Logging;
using MvvmCross.Plugin.Color.Platforms.Android;
using EventHandler = System.EventHandler;
using Object = Java.Lang.Object;

namespace RALNONO.FundRaising.Android.Helpers {
    public static class ToolbarHelper {
        public static void AddToolbarEventsToChildren(View parent, EventHandler<ViewGroup.ChildViewAddedEventArgs> childAddedEvent) {
            if (parent is ViewGroup) {
                // Every child is searched recursively, so menus nested at any depth are found; the
                // recursion stops at views that aren't view groups.
                for (int i = 0; i < ((ViewGroup)parent).ChildCount; i++) {
                    var child = ((ViewGroup)parent).GetChildAt(i);
                    if (child is ActionMenuView) {
                        var actionMenu = (ActionMenuView)child;
                        // Removing before adding keeps a container subscribed once however often
                        // the walk repeats. The recoloring in between runs before the handler is
                        // attached.
                        actionMenu.ChildViewAdded -= childAddedEvent;
                        InitLollipopChildren(actionMenu);
                        actionMenu.ChildViewAdded += childAddedEvent;
                    } else if (Convert.ToString(child).Contains("com.android.internal.view.menu.ActionMenuView")) {
                        var linearLayout = (LinearLayout)child;
                        linearLayout.ChildViewAdded -= childAddedEvent;
                        InitDirectChildren(linearLayout);
                        linearLayout.ChildViewAdded += childAddedEvent;
                    }
                    AddToolbarEventsToChildren(child, childAddedEvent);
                }
            }
        }

        private static void InitLollipopChildren(ActionMenuView actionMenu) {
            for (int j = 0; j < actionMenu.ChildCount; j++) {
                var grandChild = actionMenu.GetChildAt(j);
                if (grandChild is LinearLayout) {
                    // In a widget ActionMenuView, text views are looked for one level down, inside
                    // its LinearLayout children.
                    InitDirectChildren((LinearLayout)grandChild);
                }
            }
        }

        private static void InitDirectChildren(LinearLayout linearLayout) {
            for (int j = 0; j < linearLayout.ChildCount; j++) {
                var grandChild = linearLayout.GetChildAt(j);
                if (grandChild is TextView) {
                    ((TextView)grandChild).SetTextColor(Color.White);
                }
            }
        }

        public static void SetMenuTextColorForView(TextView textView) {
            var theme = Mvx.IoCProvider.Resolve<IThemeHelper>();
            textView.SetTextColor(theme.WhiteColor.ToNativeColor());
        }

        public static void ApplyFontForToolbarTitle(this Toolbar toolbar) {

            for (int i = 0; i < ((ViewGroup)toolbar).ChildCount; i++) {
                var view = ((ViewGroup)toolbar).GetChildAt(i);
                if (view is TextView textView) {
                    // The font is resolved for each TextView reached. The first TextView whose
                    // text equals the toolbar's Title gets the font and the loop stops; if none
                    // matches, nothing changes.
                    Typeface titleFont = Mvx.IoCProvider.Resolve<IThemeHelper>().BoldFont.ToNative<string, Typeface>();
                    if (textView.Text == toolbar.Title) {
                        textView.SetTypeface(titleFont, TypefaceStyle.Normal);
                        return;
                    }
                }
            }
        }
    }
}
