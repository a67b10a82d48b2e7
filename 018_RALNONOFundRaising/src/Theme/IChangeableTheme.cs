/*
 * Declares the theme contracts. The first is a read-only set of asset names, font names and
 * colours for one event type. The second is a factory that builds such a set from an EventType.
 * The third is a writable, change-notifying theme that the app binds to. ThemeHelper implements
 * the writable contract: its SetupTheme asks the factory for the read-only set of the requested
 * event type and loads those values into itself, so consumers keep one object whose values change
 * with the event type. Colour members are written as System.Drawing.Color in full because no using
 * brings that namespace in here and Color is also a string member name.
 */
namespace RALNONO.FundRaising.Theme
{
    using MvvmCross.ViewModels;

    /// <summary>
    /// Writable mirror of IThemeHelperBase for binding: each redeclared member gains a setter so
    /// values can be loaded in, and change notification comes from IMvxNotifyPropertyChanged. It
    /// adds DarkBackgroundColor and HomeGraphProgressColor, which the base contract lacks, and does
    /// not redeclare ThemeId or CurrentEventType, so through this interface those two stay
    /// read-only.
    /// </summary>
    public interface IThemeHelper : IThemeHelperBase, IMvxNotifyPropertyChanged
    {
        /// <summary>
        /// Redeclaring a base member with a setter hides the get-only base member; one public
        /// get/set property in the implementing class satisfies both.
        /// </summary>
        string BackgroundGraphic { get; set; }

        string LocationIcon { get; set; }

        string DefaultTeamPhoto { get; set; }

        string NewDonationGraphic { get; set; }

        string FontFamily { get; set; }

        string RegularFont { get; set; }

        string BoldFont { get; set; }

        string SemiboldFont { get; set; }

        string BlackFont { get; set; }

        System.Drawing.Color FacebookColor { get; set; }

        System.Drawing.Color AppleColor { get; set; }

        System.Drawing.Color GoogleColor { get; set; }

        System.Drawing.Color BackgroundColor { get; set; }

        System.Drawing.Color BlackColor { get; set; }

        System.Drawing.Color WhiteColor { get; set; }

        System.Drawing.Color PinkishGrayColor { get; set; }

        System.Drawing.Color WarmGrayColor { get; set; }

        /// <summary>
        /// Not part of IThemeHelperBase; ThemeHelper derives it from BackgroundColor instead of
        /// taking it from the factory's theme.
        /// </summary>
        System.Drawing.Color DarkBackgroundColor { get; set; }

        System.Drawing.Color NavBarBackgroundColor { get; set; }

        System.Drawing.Color EmphasisTextColor { get; set; }

        /// <summary>
        /// Not in IThemeHelperBase, although ThemeHelperBase defines a property of this name and
        /// its HomeDollarsRaisedColor returns it.
        /// </summary>
        System.Drawing.Color HomeGraphProgressColor { get; set; }

        System.Drawing.Color HomeDollarsRaisedColor { get; set; }

        System.Drawing.Color CellActionMenuBackgroundColor { get; set; }

        System.Drawing.Color ActionButtonTextColor { get; set; }

        System.Drawing.Color ActionButtonBorderColor { get; set; }

        System.Drawing.Color LightBackgroundColor { get; set; }

        System.Drawing.Color ExtraLightBackgroundColor { get; set; }

        System.Drawing.Color MediumBackgroundColor { get; set; }

        System.Drawing.Color FeatureButtonGradientStart { get; set; }

        System.Drawing.Color FeatureButtonGradientEnd { get; set; }

        System.Drawing.Color LightTextColor { get; set; }

        System.Drawing.Color MediumTextColor { get; set; }

        System.Drawing.Color GoalActionTextColor { get; set; }

        System.Drawing.Color GoalAmountTextColor { get; set; }

        System.Drawing.Color EncouragementTextColor { get; set; }

        System.Drawing.Color LightControlBackgroundColor { get; set; }

        System.Drawing.Color DarkNeutralTextColor { get; set; }

        System.Drawing.Color MediaEditBackgroundColor { get; set; }

        System.Drawing.Color UtilityButtonColor { get; set; }

        System.Drawing.Color ProfileCaptainBackgroundColor { get; set; }

        System.Drawing.Color RowContextMenuBackgroundColorOdd { get; set; }

        System.Drawing.Color RowContextMenuBackgroundColorEven { get; set; }

        System.Drawing.Color NormalBackgroundColor { get; set; }

        System.Drawing.Color ErrorTextColor { get; set; }

        System.Drawing.Color WarnTextColor { get; set; }

        System.Drawing.Color BarTextColor { get; set; }

        System.Drawing.Color TextGreyColor { get; set; }

        System.Drawing.Color TextGreyLightColor { get; set; }

        System.Drawing.Color DisabledColor { get; set; }

        System.Drawing.Color TextMediumGreyColor { get; set; }

        System.Drawing.Color TextBrightBlueColor { get; set; }

        System.Drawing.Color NeutralEventColor { get; set; }

        System.Drawing.Color BlueColor { get; set; }

        System.Drawing.Color SilverColor { get; set; }

        System.Drawing.Color LightGreyColor { get; set; }

        System.Drawing.Color ExtraLightGreyColor { get; set; }

        System.Drawing.Color LoginBorderColor { get; set; }

        System.Drawing.Color LoginTextColor { get; set; }

        System.Drawing.Color ToolbarTextColor { get; set; }

        System.Drawing.Color Grey { get; set; }

        string Name { get; set; }

        /// <summary>
        /// Colour name as text, such as "blue" in ThemeHelperGeneral, not a System.Drawing.Color.
        /// </summary>
        string Color { get; set; }

        System.Drawing.Color SmokeWhite { get; set; }

        /// <summary>
        /// Switches the theme to the given event type; ThemeHelper returns at once when the type
        /// equals CurrentEventType.
        /// </summary>
        void SetupTheme(RALNONO.FundRaising.Enums.EventType eventType);
    }

    /// <summary>
    /// Read-only theme values for one event type, as built by IThemeHelperFactory; ThemeHelperBase
    /// implements it with fixed shared colours and leaves the event-specific ones to subclasses.
    /// </summary>
    public interface IThemeHelperBase
    {
        string BackgroundGraphic { get; }

        string LocationIcon { get; }

        string DefaultTeamPhoto { get; }

        string NewDonationGraphic { get; }

        string FontFamily { get; }

        string RegularFont { get; }

        string BoldFont { get; }

        string SemiboldFont { get; }

        string BlackFont { get; }

        System.Drawing.Color FacebookColor { get; }

        System.Drawing.Color AppleColor { get; }

        System.Drawing.Color GoogleColor { get; }

        // Colors
        System.Drawing.Color BlackColor { get; }

        System.Drawing.Color WhiteColor { get; }

        System.Drawing.Color PinkishGrayColor { get; }

        System.Drawing.Color WarmGrayColor { get; }

        System.Drawing.Color HomeDollarsRaisedColor { get; }

        System.Drawing.Color CellActionMenuBackgroundColor { get; }

        System.Drawing.Color ActionButtonTextColor { get; }

        System.Drawing.Color ActionButtonBorderColor { get; }

        System.Drawing.Color MediumTextColor { get; }

        System.Drawing.Color LightTextColor { get; }

        System.Drawing.Color GoalActionTextColor { get; }

        System.Drawing.Color GoalAmountTextColor { get; }

        System.Drawing.Color EncouragementTextColor { get; }

        System.Drawing.Color ExtraLightBackgroundColor { get; }

        System.Drawing.Color MediumBackgroundColor { get; }

        System.Drawing.Color LightControlBackgroundColor { get; }

        System.Drawing.Color DarkNeutralTextColor { get; }

        System.Drawing.Color MediaEditBackgroundColor { get; }

        System.Drawing.Color UtilityButtonColor { get; }

        System.Drawing.Color RowContextMenuBackgroundColorOdd { get; }

        System.Drawing.Color RowContextMenuBackgroundColorEven { get; }

        System.Drawing.Color NormalBackgroundColor { get; }

        System.Drawing.Color ErrorTextColor { get; }

        System.Drawing.Color WarnTextColor { get; }

        System.Drawing.Color BarTextColor { get; }

        System.Drawing.Color TextGreyColor { get; }

        System.Drawing.Color TextGreyLightColor { get; }

        System.Drawing.Color DisabledColor { get; }

        System.Drawing.Color TextMediumGreyColor { get; }

        System.Drawing.Color TextBrightBlueColor { get; }

        System.Drawing.Color NeutralEventColor { get; }

        System.Drawing.Color BlueColor { get; }

        System.Drawing.Color SilverColor { get; }

        System.Drawing.Color LightGreyColor { get; }

        System.Drawing.Color ExtraLightGreyColor { get; }

        System.Drawing.Color Grey { get; }

        System.Drawing.Color LoginBorderColor { get; }

        System.Drawing.Color LoginTextColor { get; }

        System.Drawing.Color ToolbarTextColor { get; }

        /// <summary>
        /// ThemeHelperBase returns -1 unless a subclass overrides it.
        /// </summary>
        int ThemeId { get; }

        string Name { get; }

        /// <summary>
        /// Feeds asset names: ThemeHelperBase builds NewDonationGraphic from it, so "blue" gives
        /// "new_donation_blue".
        /// </summary>
        string Color { get; }

        System.Drawing.Color SmokeWhite { get; }

        System.Drawing.Color FeatureButtonGradientStart { get; }

        System.Drawing.Color FeatureButtonGradientEnd { get; }

        System.Drawing.Color BackgroundColor { get; }

        System.Drawing.Color LightBackgroundColor { get; }

        System.Drawing.Color NavBarBackgroundColor { get; }

        System.Drawing.Color EmphasisTextColor { get; }

        System.Drawing.Color ProfileCaptainBackgroundColor { get; }

        /// <summary>
        /// The event type these values belong to; ThemeHelper.SetupTheme compares against it to
        /// skip reloading the same theme.
        /// </summary>
        RALNONO.FundRaising.Enums.EventType CurrentEventType { get; }
    }

    /// <summary>
    /// Maps an event type to its theme values; ThemeHelper resolves it from the MvvmCross IoC
    /// container on each theme load.
    /// </summary>
    public interface IThemeHelperFactory
    {
        /// <summary>
        /// ThemeHelper calls this with EventType.UndefinedEvent when it is constructed and with the
        /// requested type on each real theme change.
        /// </summary>
        IThemeHelperBase Create(RALNONO.FundRaising.Enums.EventType eventType);
    }
}
