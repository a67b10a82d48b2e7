/*
 * Abstract base for history records. Subclasses supply the sort date, name and amount, the
 * visibility flags and a filter clause, while the shared display helpers and a bindable shared
 * state live here.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Theme;
using MvvmCross;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using SQLite;
using System;
using System.Linq.Expressions;

namespace RALNONO.FundRaising.Models
{
    /// <summary>
    /// Base class for history records
    /// </summary>
    public abstract class Record : MvxNotifyPropertyChanged, ISortBy, IHasUrl
    {
        private IThemeHelper _themeHelper;
        private Enums.Shared _shared;

        [Ignore]
        public FundraisingProviderType FundraisingPlatform { get; set; }

        [JsonIgnore]
        public IThemeHelper ThemeHelper
        {
            // Resolved from the IoC container on first use and then kept.
            get { return _themeHelper ?? (_themeHelper = Mvx.IoCProvider.Resolve<IThemeHelper>()); }
        }

        /// <summary>
        /// Converted to local time first; the slash in the format is replaced by the current
        /// culture's date separator.
        /// </summary>
        public virtual string SortDateOrAmount { get { return SortDate.ToLocalTime().ToString("MM/dd/yyyy"); } }

        public abstract DateTime SortDate { get; }

        public abstract string SortName { get; }

        public abstract decimal SortAmount { get; }

        public abstract bool PhotoHidden { get; }
        public abstract bool CaptainMarkerHidden { get; }

        protected string StripUnknown(string value)
        {
            // Removes every "Unknown " occurrence, so "Unknown Donor" becomes "Donor"; null or
            // blank input is returned unchanged.
            return string.IsNullOrWhiteSpace(value) ? value : value.Replace("Unknown ", "");
        }

        [Ignore]
        public Enums.Shared Shared
        {
            get { return _shared; }
            set
            {
                _shared = value;
                RaisePropertyChanged(() => Shared);
            }
        }

        /// <summary>
        /// Defaults to false; record types that track new gifts override it.
        /// </summary>
        [Ignore]
        public virtual bool NewDonation { get { return false; } }

        public abstract string Where { get; }

        public virtual string Url { get; set; }
    }
}
