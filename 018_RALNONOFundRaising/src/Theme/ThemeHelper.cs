/*
 * Keeps one mutable, bindable theme object whose values are reloaded per event type. The
 * constructor and SetupTheme both go through SetProperties, which asks the IoC-registered
 * IThemeHelperFactory for the event's theme, passes it with this object to PropertyCopy.Copy and
 * then derives DarkBackgroundColor. Only SetupTheme then raises property-change notifications and
 * publishes an EventTypeChangedMessage through the MvvmCross messenger, so the first load at
 * construction is silent.
 */
namespace RALNONO.FundRaising.Theme
{
    using System;
    using System.Drawing;
    using RALNONO.FundRaising.Messages;
    using Enums;
    using Helper;
    using MvvmCross;
    using MvvmCross.ViewModels;
    using MvvmCross.Plugin.Messenger;

    /// <summary>
    /// Carries the event type a theme switch ended on; NotifyThemePropertyChanges builds one from
    /// CurrentEventType.
    /// </summary>
    public class ChangedEventArgs : EventArgs
    {
        EventType _eventType;

        public ChangedEventArgs(EventType eventType)
        {
            _eventType = eventType;
        }

        public EventType ChangedEventType
        {
            get { return _eventType; }
        }
    }

    public sealed class ThemeHelper : MvxNotifyPropertyChanged, IThemeHelper
    {
        /// <summary>
        /// Loads the UndefinedEvent theme without notifications, so the IoC container must already
        /// hold an IThemeHelperFactory when this object is created.
        /// </summary>
        public ThemeHelper()
        {
            SetProperties(EventType.UndefinedEvent);
        }

        public string BackgroundGraphic { get; set; }
        public string LocationIcon { get; set; }
        public string DefaultTeamPhoto { get; set; }
        public string NewDonationGraphic { get; set; }

        public string FontFamily { get; set; }
        public string RegularFont { get; set; }
        public string BoldFont { get; set; }
        public string SemiboldFont { get; set; }
        public string BlackFont { get; set; }

        public Color FacebookColor { get; set; }
        public Color AppleColor { get; set; }
        public Color GoogleColor { get; set; }
        public Color BackgroundColor { get; set; }
        public Color BlackColor { get; set; }
        public Color WhiteColor { get; set; }
        public Color PinkishGrayColor { get; set; }
        public Color WarmGrayColor { get; set; }
        public Color DarkBackgroundColor { get; set; }
        public Color NavBarBackgroundColor { get; set; }
        public Color EmphasisTextColor { get; set; }
        public Color HomeGraphProgressColor { get; set; }
        public Color HomeDollarsRaisedColor { get; set; }
        public Color CellActionMenuBackgroundColor { get; set; }
        public Color ActionButtonTextColor { get; set; }
        public Color ActionButtonBorderColor { get; set; }
        public Color LightBackgroundColor { get; set; }
        public Color ExtraLightBackgroundColor { get; set; }
        public Color MediumBackgroundColor { get; set; }
        public Color FeatureButtonGradientStart { get; set; }
        public Color FeatureButtonGradientEnd { get; set; }
        public Color LightTextColor { get; set; }
        public Color MediumTextColor { get; set; }
        public Color GoalActionTextColor { get; set; }
        public Color GoalAmountTextColor { get; set; }
        public Color EncouragementTextColor { get; set; }
        public Color LightControlBackgroundColor { get; set; }
        public Color DarkNeutralTextColor { get; set; }
        public Color MediaEditBackgroundColor { get; set; }
        public Color UtilityButtonColor { get; set; }
        public Color ProfileCaptainBackgroundColor { get; set; }
        public Color RowContextMenuBackgroundColorOdd { get; set; }
        public Color RowContextMenuBackgroundColorEven { get; set; }

        public Color NormalBackgroundColor { get; set; }
        public Color ErrorTextColor { get; set; }
        public Color WarnTextColor { get; set; }
        public Color BarTextColor { get; set; }
        public Color TextGreyColor { get; set; }
        public Color TextGreyLightColor { get; set; }
        public Color DisabledColor { get; set; }
        public Color TextMediumGreyColor { get; set; }
        public Color TextBrightBlueColor { get; set; }

        public Color NeutralEventColor { get; set; }
        public Color BlueColor { get; set; }
        public Color SilverColor { get; set; }
        public Color LightGreyColor { get; set; }
        public Color ExtraLightGreyColor { get; set; }
        public Color LoginBorderColor { get; set; }
        public Color LoginTextColor { get; set; }
        public Color ToolbarTextColor { get; set; }

        /// <summary>
        /// Writable, but nothing in this class assigns it directly; its value depends on what
        /// SetProperties loads, and SetupTheme's early return depends on it.
        /// </summary>
        public EventType CurrentEventType { get; set; }

        public int ThemeId { get; set; }

        public Color Grey { get; set; }

        public string Name { get; set; }

        public string Color { get; set; }

        public Color SmokeWhite { get; set; }

        /// <summary>
        /// Resolves the messenger on every call and publishes a message that carries this theme
        /// object, so subscribers read the new values from it.
        /// </summary>
        void OnEventTypeChanged(ChangedEventArgs e)
        {
            var messenger = Mvx.IoCProvider.Resolve<IMvxMessenger>();
            messenger.Publish(new EventTypeChangedMessage(this), false);
        }

        public void SetupTheme(EventType eventType)
        {
            // Skipping an unchanged event type avoids reloading values and sending notifications
            // and a message that would change nothing.
            if (this.CurrentEventType == eventType)
            {
                return;
            }

            // Values are loaded before notifying so handlers and bindings read the new theme, not
            // the old one.
            SetProperties(eventType);
            NotifyThemePropertyChanges();
        }

        void SetProperties(EventType eventType)
        {
            PropertyCopy.Copy(Mvx.IoCProvider.Resolve<IThemeHelperFactory>().Create(eventType), this);

            // The darker shade is 80% of each channel, truncated: a background of #1655bc (22, 85,
            // 188) gives (17, 68, 150). FromArgb with three arguments makes it fully opaque
            // whatever the background's alpha. The type is written in full because inside this
            // class Color names the string property.
            DarkBackgroundColor = System.Drawing.Color.FromArgb((int)(BackgroundColor.R * .8), (int)(BackgroundColor.G * .8), (int)(BackgroundColor.B * .8));
        }

        /// <summary>
        /// Raises change notices only for these four properties; a binding to any other theme
        /// property, such as a font or another colour, is not told about the switch by this method.
        /// </summary>
        void NotifyThemePropertyChanges()
        {
            RaisePropertyChanged(() => BackgroundColor);
            RaisePropertyChanged(() => CurrentEventType);
            RaisePropertyChanged(() => ThemeId);
            RaisePropertyChanged(() => Name);

            OnEventTypeChanged(new ChangedEventArgs(this.CurrentEventType));
        }
    }
}
