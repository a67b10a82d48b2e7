/*
 * Base view model for a participant, holding ids, team and display name, and keeping a shared
 * NameAndStatus object in step with the name. Detail loading is wrapped lazily around
 * FetchDetailsAsync, which subclasses override to do real work.
 */
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using SQLite;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Models
{
    public abstract class ParticipantViewModelBase : ViewModelBase
    {
        private string _constituentName;
        private LoadingInfo _loadRecordDetails;

        public string ConstituentId { get; set; }

        public string ConstituentName
        {
            get
            {
                return _constituentName;
            }

            set
            {
                // Trimming keeps stray spaces out of the display; a null name stays null.
                _constituentName = value?.Trim();
                RaisePropertyChanged(() => ConstituentName);
                RaisePropertyChanged(() => ConstituentNameFormatted);

                // NameAndStatus is created with the object, so this works unless it is replaced
                // with null; its own change is raised because only its inner Name changed.
                NameAndStatus.Name = _constituentName;
                RaisePropertyChanged(() => NameAndStatus);
            }
        }

        public NameAndStatus NameAndStatus { get; set; } = new NameAndStatus();

        /// <summary>
        /// Created on first access and then reused, so every binding sees the same LoadingInfo.
        /// </summary>
        public LoadingInfo DetailLoadingInfo => _loadRecordDetails ?? (_loadRecordDetails = new LoadingInfo(FetchDetailsAsync, "Error loading Status"));
        public ParentViewModelBase Parent { get; set; }
        public string TeamName { get; set; }

        [Ignore]
        [JsonIgnore]
        public string TeamNameFormatted => TeamName.HtmlDecode();

        [Ignore]
        [JsonIgnore]
        public string ConstituentNameFormatted => ConstituentName.HtmlDecode();

        public string EventId { get; set; }

        protected virtual Task FetchDetailsAsync()
        {
            // Completed no-op task for participants that have no details to load.
            return Task.FromResult(0);
        }
    }
}
