/*
 * Chooses the Android theme helper for an event type; each subclass supplies only the style
 * resource id on top of its shared theme logic. Relay, Strides and RealMenWearPink get their own
 * helpers, and any other event type falls back to the general one.
 */
using Android.Text;
using Android.Text.Style;
using AndroidX.Core.Widget;
using RALNONO.FundRaising.Android.Controls;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Exceptions;
using RALNONO.FundRaising.Theme;
using Java.IO;
using Android.Graphics;
using Exception = System.Exception;
using DX = System.Drawing;

namespace RALNONO.FundRaising.Android.Views.ThemeHelper;

public class ThemeHelperFactoryAndroid : IThemeHelperFactory
{
       /// <summary>
       /// Implemented explicitly, so Create can be called only through IThemeHelperFactory.
       /// </summary>
       IThemeHelperBase IThemeHelperFactory.Create(EventType eventType)
       {
              return eventType switch
              {
                     EventType.RelayForLife => new ThemeHelperRelayAndroid(),
                     EventType.MakingStrides => new ThemeHelperStridesAndroid(),
                     EventType.RealMenWearPink => new ThemeHelperRealMenWearPinkAndroid(),
                     _ => new ThemeHelperGeneralAndroid()
              };
       }
}

public class ThemeHelperGeneralAndroid : ThemeHelperGeneral
{
       public override int ThemeId => Resource.Style.Theme_RALNONO_General;
}

public class ThemeHelperRelayAndroid : ThemeHelperRelay
{
       public override int ThemeId => Resource.Style.Theme_RALNONO_Relay;
}

public class ThemeHelperStridesAndroid : ThemeHelperStrides
{
       public override int ThemeId => Resource.Style.Theme_RALNONO_Strides;

}

public class ThemeHelperRealMenWearPinkAndroid : ThemeHelperRealMenWearPink
{
       /// <summary>
       /// Uses the Strides style id, the same as ThemeHelperStridesAndroid, so both event types get
       /// the same Android theme.
       /// </summary>
       public override int ThemeId => Resource.Style.Theme_RALNONO_Strides;
}
