/*
 * Wraps the data object for one check side and derives the scan label and tint that the UI shows
 * from whether that side has an image. SetData and Clear both re-raise ScanLabel and TintColor.
 * Those properties are computed from DataColor.HasData and would not refresh on their own.
 */
using System.Drawing;
using System.Linq.Expressions;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using MvvmCross;
using MvvmCross.ViewModels;
using RALNONO.FundRaising.Theme;
using Microsoft.Extensions.Logging;
using MvvmCross.Logging;

namespace RALNONO.FundRaising.ViewModels
{
    public class CheckHolderViewModel : ViewModelBase
    {
        private CheckDataViewModel _dataColor;

        public CheckDataViewModel DataColor
        {
            get => _dataColor;
            set
            {
                _dataColor = value;
                RaisePropertyChanged(() => DataColor);
            }
        }

        public CheckHolderViewModel()
        {
            // Starts with an empty data object so HasColor can be read before any scan arrives.
            DataColor = Mvx.IoCProvider.IoCConstruct<CheckDataViewModel>();
        }

        public void SetData(CheckDataViewModel checkData)
        {
            Log.LogTrace("Received: {0}", checkData);
            DataColor = checkData;

            // A new data object is swapped in, so the derived label and tint must be re-announced.
            RaisePropertyChanged(() => ScanLabel);
            RaisePropertyChanged(() => TintColor);
        }

        public CheckScanSide Side { get; set; }
        /// <summary>
        /// Example: for Side Front with no image this gives "Scan Front"; once an image exists it
        /// is just "Front".
        /// </summary>
        public string ScanLabel => (HasColor ? "" : "Scan ") + Side.ToString();

        /// <summary>
        /// Transparent once an image is present, so the picture shows through; otherwise it uses
        /// the theme background.
        /// </summary>
        public Color TintColor =>
            HasColor ? Color.Transparent : ThemeHelper.BackgroundColor;

        public bool HasColor => DataColor.HasData;

        public void Clear()
        {
            DataColor.Clear();

            RaisePropertyChanged(() => ScanLabel);
            RaisePropertyChanged(() => TintColor);
        }
    }
}
