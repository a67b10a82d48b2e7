/*
 * Read-only contract for one visual theme. Graphics and fonts are given as strings, and colors as
 * System.Drawing values for backgrounds, text, buttons, login, rows and the toolbar. It also
 * reports the theme's event type, id, name and color.
 */
using Acr.UserDialogs;
using System.Drawing;
using RALNONO.FundRaising.Enums;

namespace RALNONO.FundRaising.Theme
{
    public interface IThemeHelperBase
    {
        /// <summary>
        /// Graphic and icon members are strings that identify assets, not image objects.
        /// </summary>
        string BackgroundGraphic { get; }
        string LocationIcon { get; }
        string DefaultTeamPhoto { get; }
        string NewDonationGraphic { get; }
        /// <summary>
        /// A font family plus four font weights: regular, bold, semibold and black.
        /// </summary>
        string FontFamily { get; }
        string RegularFont { get; }
        string BoldFont { get; }
        string SemiboldFont { get; }
        string BlackFont { get; }
        /// <summary>
        /// Button colors, one for each provider named in the member names.
        /// </summary>
        Color FacebookColor { get; }
        Color AppleColor { get; }
        Color GoogleColor { get; }
        Color BackgroundColor { get; }
        Color BlackColor { get; }
        Color WhiteColor { get; }
        Color PinkishGrayColor { get; }
        Color WarmGrayColor { get; }
        Color SmokeWhite { get; }
        Color EmphasisTextColor { get; }
        Color HomeGraphProgressColor { get; }
        Color HomeDollarsRaisedColor { get; }
        Color CellActionMenuBackgroundColor { get; }
        Color ActionButtonTextColor { get; }
        Color ActionButtonBorderColor { get; }
        Color LightBackgroundColor { get; }
        Color ExtraLightBackgroundColor { get; }
        Color MediumBackgroundColor { get; }
        Color FeatureButtonGradientStart { get; }
        Color FeatureButtonGradientEnd { get; }
        Color LightTextColor { get; }
        Color MediumTextColor { get; }
        Color GoalActionTextColor { get; }
        Color GoalAmountTextColor { get; }
        Color EncouragementTextColor { get; }
        Color LightControlBackgroundColor { get; }
        Color DarkNeutralTextColor { get; }
        Color UtilityButtonColor { get; }
        Color ProfileCaptainBackgroundColor { get; }
        /// <summary>
        /// Separate odd and even colors allow context menu rows to alternate.
        /// </summary>
        Color RowContextMenuBackgroundColorOdd { get; }
        Color RowContextMenuBackgroundColorEven { get; }
        Color NormalBackgroundColor { get; }
        Color ErrorTextColor { get; }
        Color WarnTextColor { get; }
        Color BarTextColor { get; }
        Color TextGreyColor { get; }
        Color TextGreyLightColor { get; }
        Color Grey { get; }
        Color DisabledColor { get; }
        Color TextMediumGreyColor { get; }
        Color TextBrightBlueColor { get; }
        Color NeutralEventColor { get; }
        Color BlueColor { get; }
        Color SilverColor { get; }
        Color LightGreyColor { get; }
        Color ExtraLightGreyColor { get; }
        Color LoginBorderColor { get; }
        Color LoginTextColor { get; }
        Color ToolbarTextColor { get; }
        /// <summary>
        /// The event type that the theme currently represents.
        /// </summary>
        EventType CurrentEventType { get; }
        int ThemeId { get; }
        string Name { get; }
        /// <summary>
        /// This Color is a string property, separate from the System.Drawing Color type of the
        /// other members.
        /// </summary>
        string Color { get; }
    }
}
