/*
 * Theme helper with property-change notification, a settable dark background color, and setup for
 * a given event type.
 */
using System.ComponentModel;
using System.Drawing;
using RALNONO.FundRaising.Enums;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.Theme
{
    public interface IThemeHelper : IThemeHelperBase, INotifyPropertyChanged
    {
        Color DarkBackgroundColor { get; set; }

        void SetupTheme(EventType eventType);
    }
}
