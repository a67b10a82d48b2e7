/*
 * Supplies the read-only theme values each event theme starts from. ThemeHelperBase fixes the
 * fonts, brand colours and most UI colours, and builds asset names from the Name and Color strings
 * a subclass gives. It leaves the background, light background, nav bar, emphasis and captain
 * colours and the event type abstract. ThemeHelperGeneral fills those in with a blue theme tied to
 * EventType.UndefinedEvent. Colour literals become System.Drawing.Color values through
 * ConvertColor.
 */
using System.Drawing;
using System.Globalization;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.ViewModels;

namespace RALNONO.FundRaising.Theme
{
    public abstract class ThemeHelperBase : IThemeHelperBase
    {
        public abstract string Name { get; }

        public abstract string Color { get; }

        /// <summary>
        /// Asset names are derived, so a theme named "general" gives "general_bg".
        /// </summary>
        public string BackgroundGraphic { get { return Name + "_bg"; } }
        public string NewDonationGraphic { get { return "new_donation_" + Color; } }

        public string FontFamily { get; } = "SourceSansPro";
        public string RegularFont { get; } = "SourceSansPro-Regular";
        public string BoldFont { get; } = "SourceSansPro-Bold";
        public string SemiboldFont { get; } = "SourceSansPro-Semibold";
        public string BlackFont { get; } = "SourceSansPro-Black";

        /// <summary>
        /// System.Drawing.Color is spelled out in expressions because inside this class Color names
        /// the string property.
        /// </summary>
        public Color FacebookColor { get; } = System.Drawing.Color.FromArgb(24, 119, 242);
        public Color AppleColor { get; } = System.Drawing.Color.Black;
        public Color GoogleColor { get; } = System.Drawing.Color.FromArgb(66, 133, 244);
        public abstract Color BackgroundColor { get; }
        public Color BlackColor { get; } = ConvertColor("#000000");
        public Color WhiteColor { get; } = ConvertColor("#ffffff");
        public Color PinkishGrayColor { get; } = ConvertColor("#c6c6c6");
        public Color WarmGrayColor { get; } = ConvertColor("#9c9c9c");
        public Color SmokeWhite { get; } = ConvertColor("#deffffff");
        /// <summary>
        /// The second argument sets the alpha byte: 127 &lt;&lt; 24 plus 0x200820 gives 0x7F200820,
        /// that is alpha 127, red 32, green 8, blue 32.
        /// </summary>
        public Color MediaEditBackgroundColor { get; } = ConvertColor("#200820", 127);

        public Color NormalBackgroundColor { get; } = ConvertColor("#f6f6f6");
        public Color ErrorTextColor { get; } = ConvertColor("#ff0000");
        public Color WarnTextColor { get; } = ConvertColor("#00ff00");
        public Color BarTextColor { get; } = ConvertColor("#ffffff");
        public Color TextGreyColor { get; } = ConvertColor("#808080");
        public Color TextGreyLightColor { get; } = ConvertColor("#BEBEBE");
        public Color DisabledColor { get; } = ConvertColor("#545454");
        public Color TextMediumGreyColor { get; } = ConvertColor("#D3D3D3");
        public Color TextBrightBlueColor { get; } = ConvertColor("#007aff");

        public Color NeutralEventColor { get; } = ConvertColor("#3067b3");
        public Color BlueColor { get; } = ConvertColor("#0000ff");
        public Color SilverColor { get; } = ConvertColor("#C5C5C5");
        public Color LightGreyColor { get; } = ConvertColor("#D4D4D4");
        public Color ExtraLightGreyColor { get; } = ConvertColor("#F1F1F1");
        public Color Grey { get; } = ConvertColor("#929292");

        public Color FeatureButtonGradientStart { get; } = ConvertColor("#fbc74a");
        public Color FeatureButtonGradientEnd { get; } = ConvertColor("#e5a610");

        public Color HomeGraphProgressColor { get; } = ConvertColor("#ffbe22");
        /// <summary>
        /// Computed, so it always matches HomeGraphProgressColor rather than holding its own value.
        /// </summary>
        public Color HomeDollarsRaisedColor { get { return this.HomeGraphProgressColor; } }
        public Color CellActionMenuBackgroundColor { get; } = ConvertColor("#edae17");
        public Color ActionButtonTextColor { get; } = ConvertColor("#5f4300");
        public Color ActionButtonBorderColor { get; } = ConvertColor("#7a5600");
        public abstract Color LightBackgroundColor { get; }
        public Color MediumTextColor { get; } = ConvertColor("#666666");
        public Color LightTextColor { get; } = ConvertColor("#e7e7e7");
        public Color GoalActionTextColor { get; } = ConvertColor("#ffbe22");
        public Color GoalAmountTextColor { get; } = ConvertColor("#ffffff");
        public Color EncouragementTextColor { get; } = ConvertColor("#ffffff");
        public Color ExtraLightBackgroundColor { get; } = ConvertColor("#f2f2f2");
        public Color MediumBackgroundColor { get; } = ConvertColor("#e1e1e1");
        public Color LightControlBackgroundColor { get; } = ConvertColor("#ffffff");
        public Color DarkNeutralTextColor { get; } = ConvertColor("#4e4e4e");
        public Color UtilityButtonColor { get; } = ConvertColor("#999999");
        public Color LoginBorderColor { get; } = ConvertColor("#153f8b");
        public Color LoginTextColor { get; } = ConvertColor("#224cba");
        public Color RowContextMenuBackgroundColorOdd { get; } = ConvertColor("#094480");
        public Color RowContextMenuBackgroundColorEven { get; } = ConvertColor("#0858a8");
        public Color ToolbarTextColor { get; } = ConvertColor("#5F4300");

        /// <summary>
        /// Reads a hex colour into a Color that is opaque by default: leading '#' characters are
        /// trimmed, the rest is parsed as one hex integer and the alpha is added above it in the
        /// top byte. For "#1655bc" the value 0x1655BC plus 255 &lt;&lt; 24 gives 0xFF1655BC, read
        /// by FromArgb as alpha 255, red 22, green 85, blue 188. Text that is not hex makes
        /// int.Parse throw, which fails construction of any theme whose initializer uses it.
        /// </summary>
        protected static Color ConvertColor(string value, int alpha = 255)
        {
            value = value.TrimStart('#');

            // A string of only '#' characters yields the default Color, with every channel zero,
            // instead of a parse error.
            if (value.Length == 0)
            {
                return new Color();
            }

            var rgb = int.Parse(value, NumberStyles.HexNumber);

            return System.Drawing.Color.FromArgb((alpha << 24) + rgb);
        }

        /// <summary>
        /// For the "general" theme this gives "location_icon_general"; DefaultTeamPhoto below
        /// follows the same pattern.
        /// </summary>
        public string LocationIcon { get { return "location_icon_" + Name; } }

        public string DefaultTeamPhoto { get { return "default_team_photo_" + Name; } }

        public abstract Color NavBarBackgroundColor { get; }

        public abstract Color EmphasisTextColor { get; }

        public abstract Color ProfileCaptainBackgroundColor { get; }

        /// <summary>
        /// Virtual with a default of -1; ThemeHelperGeneral keeps that default.
        /// </summary>
        public virtual int ThemeId => -1;

        public abstract EventType CurrentEventType { get; }
    }

    /// <summary>
    /// Blue theme that reports EventType.UndefinedEvent, the same type ThemeHelper's constructor
    /// asks the factory for.
    /// </summary>
    public class ThemeHelperGeneral : ThemeHelperBase
    {
        /// <summary>
        /// Used in asset names: "general_bg", "location_icon_general",
        /// "default_team_photo_general".
        /// </summary>
        public override string Name => "general";

        public override string Color => "blue";

        public override Color BackgroundColor { get; } = ConvertColor("#1655bc");

        public override Color LightBackgroundColor { get; } = ConvertColor("#1761d8");

        public override Color EmphasisTextColor { get; } = ConvertColor("#224cbb");

        public override Color NavBarBackgroundColor { get; } = ConvertColor("#1e942b");

        public override Color ProfileCaptainBackgroundColor { get; } = ConvertColor("#1e4298");

        public override EventType CurrentEventType => EventType.UndefinedEvent;
    }
}
