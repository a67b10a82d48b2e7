/*
 * Describes one selectable payment option, with its title, payment type and icon name, and takes
 * its background color from the theme.
 */
using System.Drawing;
using RALNONO.FundRaising.Enums;

namespace RALNONO.FundRaising.ViewModels
{
    public class PaymentTypeViewModel : ViewModelBase
    {
        public string Title { get; set; }

        public PaymentType PaymentType { get; set; }

        public string IconName { get; set; }

        public Color BackgroundColor => ThemeHelper.BackgroundColor;
    }
}
