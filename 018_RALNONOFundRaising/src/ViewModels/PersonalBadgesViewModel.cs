/*
 * Backs the My Badges screen. It loads the user's badges from the profile repository and groups
 * them by category for display. BadgeLoadingInfo is created lazily around LoadBadgesAsync.
 * RefreshAsync reruns it and drops calls that arrive while IsLoading is true. Selecting a badge
 * opens its details only when it has been achieved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.ViewModels.Badges;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using Shared.Repositories;

namespace RALNONO.FundRaising.ViewModels
{
    [Navigation("My Badges", IsChild = true)]
    public class PersonalBadgesViewModel : HasEventViewModel, ITrackingInfo
    {
        readonly IProfileRepository _profileRepository;

        public string TrackingCategory => "My Badges";
        public string TrackingLabel => TrackingCategory;
        public string TrackingScreenName => TrackingCategory;

        public PersonalBadgesViewModel(IEventRepository eventRepository, IProfileRepository profileRepository) : base(eventRepository)
        {
            _profileRepository = profileRepository;
        }

        bool _isLoading;

        LoadingInfo _badgeLoadingInfo;
        /// <summary>
        /// Created on first access with LoadBadgesAsync as its load function and "Error loading
        /// Badges" as its message.
        /// </summary>
        public LoadingInfo BadgeLoadingInfo => _badgeLoadingInfo ?? (_badgeLoadingInfo = new LoadingInfo(LoadBadgesAsync, "Error loading Badges"));

        List<Models.Badges.BadgeGroup> _badgeGroups = new List<Models.Badges.BadgeGroup>();

        public List<Models.Badges.BadgeGroup> BadgeGroups
        {
            get => _badgeGroups;
            set
            {
                _badgeGroups = value;
                RaisePropertyChanged(() => BadgeGroups);
            }
        }

        MvvmCross.Commands.MvxAsyncCommand<Models.Badges.Badge> _selectBadgeCommand;

        public MvxAsyncCommand<Models.Badges.Badge> SelectBadgeCommand => _selectBadgeCommand
            ?? (_selectBadgeCommand = new MvxAsyncCommand<Models.Badges.Badge>(ShowBadgeDetailsAsync));

        public bool IsLoading
        {
            get => _isLoading;
            set
            {
                _isLoading = value;
                RaisePropertyChanged(() => IsLoading);
            }
        }

        /// <summary>
        /// Each read builds a new Lazy and so a new command instance.
        /// </summary>
        public Lazy<MvxAsyncCommand> RefreshCommand => new Lazy<MvxAsyncCommand>(() => new MvxAsyncCommand(RefreshAsync));

        public async Task LoadBadgesAsync()
        {
            // The fetch runs on the thread pool; the final argument is a callback that runs
            // BadgeLoadingInfo.StartLoadingAsync, also on the thread pool.
            var results = await Task.Run(() => this.CallServerHandleErrorsAsync(
                                cts => _profileRepository.GetBadgesAsync(), null, null, null, null, true, false, null, null,
                                async () => await Task.Run(BadgeLoadingInfo.StartLoadingAsync)));

            // Both a success status and non-null content are needed; anything else throws with the
            // response errors joined by line breaks.
            if (results.IsSuccessStatusCode && results.Content != null)
            {
                var response = results.Content;

                var badgeGroups = new List<Models.Badges.BadgeGroup>();

                // Groups are added in a fixed order: Status, Activity, personal milestones, then
                // team milestones. Null categories are skipped.
                if (response?.Categories?.Status != null)
                {
                    badgeGroups.Add(new Models.Badges.BadgeGroup { Category = Models.Badges.BadgeCategory.Status, Badges = response.Categories.Status });
                }

                if (response?.Categories?.Activity != null)
                {
                    badgeGroups.Add(new Models.Badges.BadgeGroup { Category = Models.Badges.BadgeCategory.Activity, Badges = response.Categories.Activity });
                }

                if (response?.Categories?.PersonalMilestones != null)
                {
                    // Personal milestones are labelled PersonalMilestones when team milestones are
                    // also present, and PreviousPersonalMilestones otherwise. Both milestone lists
                    // are ordered by Level.
                    badgeGroups.Add(new Models.Badges.BadgeGroup
                    {
                        Category = response?.Categories?.TeamMilestones != null ? Models.Badges.BadgeCategory.PersonalMilestones : Models.Badges.BadgeCategory.PreviousPersonalMilestones,
                        Badges = response?.Categories?.PersonalMilestones?.OrderBy(b => b.Level).ToList()
                    });
                }

                if (response?.Categories?.TeamMilestones != null)
                {
                    badgeGroups.Add(new Models.Badges.BadgeGroup { Category = Models.Badges.BadgeCategory.TeamMilestones, Badges = response.Categories.TeamMilestones.OrderBy(b => b.Level).ToList() });
                }

                // Assigning a new list through the setter raises one change notification for the
                // whole set.
                BadgeGroups = badgeGroups;
            }
            else
            {
                throw new Exception($"Page Fetch failed: {results.ErrorsWithLineBreaks()}");
            }
        }

        public async Task RefreshAsync()
        {
            // A refresh requested while one is running returns at once instead of starting a
            // second load.
            if (IsLoading)
            {
                return;
            }

            IsLoading = true;
            try
            {
                await BadgeLoadingInfo.StartLoadingAsync();
            }
            finally
            {
                // Reset in finally so a failed load does not leave refresh blocked.
                IsLoading = false;
            }
        }

        private async Task ShowBadgeDetailsAsync(Models.Badges.Badge badge)
        {
            // Unachieved badges do nothing when selected.
            if (badge.Achieved)
            {
                await NavService.Navigate<BadgeDetailsViewModel, ParameterTypes.IParameter>(new BadgeParameter(badge));
            }
        }
    }
}
