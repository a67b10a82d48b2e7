/*
 * Holds the Document field deserialized from the scan's JSON and derives the check side from it.
 */
using RALNONO.FundRaising.Enums;
using Microsoft.Extensions.Logging;
using MvvmCross.Logging;
using Newtonsoft.Json;
using System;

namespace RALNONO.FundRaising.Android.Helpers
{
    public class MibiData {

        public string Document;

        [JsonIgnore]
        public CheckScanSide Side {
            get {
                MvxLogHost.GetLog<MibiData>().LogTrace("MibiData:Document: {0}", this.Document);                
                // Removes every "Check" and parses the rest as a CheckScanSide name, so CheckBack
                // gives Back; anything that doesn't parse gives Front.
                if (!Enum.TryParse(this.Document.Replace("Check", string.Empty), out CheckScanSide side)) return CheckScanSide.Front;

               
                return side;
            }
        } 
    }
}
