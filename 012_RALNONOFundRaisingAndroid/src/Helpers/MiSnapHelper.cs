/*
 * Runs a check scan. StartCheckScan keeps the view model, subscribes CheckScanResult to the intent
 * result source, and launches MiSnapActivityEx for a result with a JSON setting that names the
 * side. When a result arrives, CheckScanResult unsubscribes, passes it to OnActivityResult and
 * clears the stored view model. On a successful scan, the picture bytes, the image size and the
 * side reported by the scan go to the view model's HandleScanned. A second start before a result
 * replaces the stored view model.
 */
namespace RALNONO.FundRaising.Android.Helpers
{
    using System;
    using global::Android.Content;
    using global::Android.Graphics;
    using RALNONO.FundRaising.Android.Extensions;
    using RALNONO.FundRaising.Android.Views;
    using RALNONO.FundRaising.Enums;
    using RALNONO.FundRaising.Interfaces;
    using RALNONO.FundRaising.ViewModels;
    using RALNONO.Fundraising.Interface;
    using MvvmCross;
    using MvvmCross.Platforms.Android;
    using MvvmCross.Platforms.Android.Views.Base;
    using Org.Json;
    using Newtonsoft.Json;

    /// <summary>
    /// Starts a check scan with the MiSnap camera and hands the result to the view model
    /// </summary>
    public class MiSnapHelper : ICheckScanHelper {
        private readonly IMvxIntentResultSource _intentResultSource;

        private readonly IMvxAndroidCurrentTopActivity _currentTopActivity;

        private readonly IInstrument _instrument;

        /// <summary>
        /// Set by StartCheckScan and cleared in CheckScanResult's finally block, even when handling
        /// the result throws.
        /// </summary>
        private CheckScanViewModel _currentCheckScanViewModel;

        public MiSnapHelper(IMvxIntentResultSource intentResultSource, IMvxAndroidCurrentTopActivity currentTopActivity, IInstrument instrument) {
            this._intentResultSource = intentResultSource;
            this._currentTopActivity = currentTopActivity;
            this._instrument = instrument;
        }

        public void StartCheckScan(CheckScanSide side, CheckScanViewModel checkScanViewModel) {

            try {

                this._currentCheckScanViewModel = checkScanViewModel;

                // Removing before adding keeps this instance subscribed at most once when scans
                // are started repeatedly.
                this._intentResultSource.Result -= CheckScanResult;
                this._intentResultSource.Result += CheckScanResult;

                var misnapSettings = new JSONObject();
                misnapSettings.Put("MiSnapDocumentType", side.MiSnapDocumentType());
                this.StartMisnapActivity(misnapSettings);
            } catch (Exception exc) {
                // A failure is reported and swallowed, and the view model and subscription set
                // above stay in place.
                this._instrument.ReportHandled(exc);
            }

        }

        private void CheckScanResult(object sender, MvxIntentResultEventArgs e) {

            try {
                // Unsubscribes on the first result received, so each start handles one result.
                this._intentResultSource.Result -= CheckScanResult;
                this.OnActivityResult(this._currentCheckScanViewModel, e.RequestCode, e.ResultCode, e.Data);
            } finally {
                this._currentCheckScanViewModel = null;
            }

        }

        /// <summary>
        /// Start the MiSnap camera activity
        /// </summary>
        /// <param name="settingsObject">JSON object describing the settings for Mibi</param>
        private void StartMisnapActivity(JSONObject settingsObject) {
            // Create an Intent to use to start the MiSnap Activity

            var activity = this._currentTopActivity.Activity;
            var intentMiSnap = new Intent(activity, typeof(MiSnapActivityEx));
            intentMiSnap.PutExtra("misnap.brivomex.com.JobSettings", settingsObject.ToString());
            // Request code 3 is the value OnActivityResult checks to recognise this scan's result.
            activity.StartActivityForResult(intentMiSnap, 3);

        }

        private CheckDataViewModel ProcessCheckData(Intent data) {
            byte[] imageData = data.GetByteArrayExtra("com.brivomex.misnap.PICTURE");
            // The bitmap is decoded only to read its width and height, and it is disposed when the
            // method returns.
            using var bitmap = BitmapFactory.DecodeByteArray(imageData, 0, imageData.Length);
            var resultString = data.GetStringExtra("com.brivomex.misnap.MIBI_DATA");
            var mibiData = JsonConvert.DeserializeObject<MibiData>(resultString);
            // Side comes from the Document field of the deserialized MIBI_DATA JSON, through
            // MibiData.Side.
            return new CheckDataViewModel() { Data = imageData, Size = new Size(bitmap.Width, bitmap.Height), Side = mibiData.Side };
        }

        private bool OnActivityResult(CheckScanViewModel viewModel, int requestCode, global::Android.App.Result resultCode, Intent data) {

            // A result is handled only for request code 3, result code -1 and a non-null intent;
            // handled is true even when the scan itself did not succeed.
            bool handled = ((requestCode == 3) && ((int)resultCode == -1) && (data != null));
            if (handled) {
                var result = data.Extras.GetString("com.brivomex.misnap.ResultCode");
                // Only a successful scan is handled here.
                if (result == "SuccessVideo" || result == "SuccessStillCamera") {
                    var fileData = this.ProcessCheckData(data);
                    viewModel.HandleScanned(fileData);
                }
            }

            return handled;
        }

    }
}
