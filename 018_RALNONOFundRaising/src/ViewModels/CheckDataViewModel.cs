/*
 * Holds the image bytes captured for one side of a check, together with its Size and Side, and
 * raises change notifications so bound views refresh. Setting Data also raises HasData, because
 * HasData is derived from Data being non-null. Clear goes through the same setter, so listeners
 * see the image disappear.
 */
using MvvmCross.ViewModels;
using System.Linq.Expressions;
using System.Text;
using RALNONO.Fundraising.Interface;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Utilities;
using Microsoft.Extensions.Logging;
using MvvmCross.Logging;
using MvvmCross;

namespace RALNONO.FundRaising.ViewModels
{
    public class CheckDataViewModel : ViewModelBase
    {
        private byte[] _data;

        public byte[] Data
        {
            get
            {
                return _data;
            }
            set
            {
                Log.LogTrace("data on check set");
                _data = value;

                RaisePropertyChanged(() => Data);
                // Without this, bindings on HasData would keep their old value after a scan or a
                // Clear.
                RaisePropertyChanged(() => HasData);
            }
        }

        public Size Size { get; set; }
        public CheckScanSide Side { get; set; }

        public bool HasData => Data != null;

        public override string ToString()
        {
            // Reads Data.Length, so Data must be set before this is called.
            return new StringBuilder()
                .Append("Bytes: ")
                .Append(Data.Length)
                .Append(" ")
                .Append(Size)
                .ToString();
        }

        public void Clear()
        {
            Data = null;
        }
    }
}
