/*
 * Re-declares the MiSnap UX2 workflow activity with this app's theme, sensor-driven landscape
 * orientation and self-handled configuration changes, and runs it in a separate ":MiSnap" process.
 * It adds no code.
 */
using Android.App;
using Android.Content.PM;
using Android.Views;
using Com.Brivomex.Misnap.Misnapworkflow_UX2;

namespace RALNONO.FundRaising.Android
{
    [Activity(Theme = "@style/MiSnapTheme", ScreenOrientation = ScreenOrientation.SensorLandscape, Process = ":MiSnap", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.KeyboardHidden | ConfigChanges.Locale)]
    public class MiSnapActivityEx : MiSnapWorkflowActivity_UX2
    {

    }
}
