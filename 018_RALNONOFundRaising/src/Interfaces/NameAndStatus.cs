/*
 * Pairs a name with a check-in status on an MvvmCross notifying base; the two derived name
 * properties are kept out of SQLite columns and JSON.
 */
using RALNONO.FundRaising.Extensions;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using SQLite;

namespace RALNONO.FundRaising.Interfaces
{
    public class NameAndStatus : MvxNotifyPropertyChanged
    {
        public string Name { get; set; }

        [Ignore, JsonIgnore]
        public string NameFormatted => Name.HtmlDecode();

        [Ignore, JsonIgnore]
        public bool IsNamePopulated => !string.IsNullOrEmpty(Name?.Trim());

        public CheckInStatus Status { get; set; }
    }
}
