/*
 * Base for one goal page, showing a target amount, the total raised, a progress percentage and a
 * rank. It loads these from the server and lets the user change the target. LoadAsync starts a
 * goal request and a rank request together and applies each one that succeeds. It writes the model
 * to the goal-progress repository if either request succeeded, and marks it Loaded only if both
 * did. Subclasses supply the titles, goal type, history option, request methods and server update;
 * by default the loads return forced-success responses. SQLite attributes choose which members are
 * stored, and computed display members carry Ignore. Setting Amount or TotalRaised refreshes every
 * dependent display value through RaiseAllChanged.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Helper;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Presentation;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using Microsoft.Extensions.Logging;
using MvvmCross.Commands;
using Newtonsoft.Json;
using Refit;
using Shared.Repositories;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace RALNONO.FundRaising.ViewModels
{
    /// <summary>
    /// TRankResponse and TProgressResponse are the response shapes of the two load requests. Their
    /// Content supplies Rank and, through GetResult, the goal figures.
    /// </summary>
    public abstract class GoalViewModel<TRankResponse, TProgressResponse> : ChildViewModelBase, IGoalViewModel
        where TRankResponse : RankResponse, new()
        where TProgressResponse : ProgressResponse, new()
    {
        #region Public vars

        [Ignore]
        public abstract string GoalTitle { get; }
        [Ignore]
        public abstract string RaisedTitle { get; }
        protected abstract GoalType GoalType { get; }

        /// <summary>
        /// Subclasses decide how the primary key is stored.
        /// </summary>
        [PrimaryKey]
        public abstract int Id { get; set; } // Primary key
        public abstract HistoryOption HistoryOption { get; }
        public abstract Task<ApiResponse<UpdateGoalResponse>> UpdateGoalAmount(decimal goal);
        public abstract bool AbleToUpdateGoal { get; }

        protected abstract void LogAppboyRaiseGoal();

        /// <summary>
        /// Excluded from JSON. It is read along with the row through a many-to-one relation to
        /// EventViewModel.
        /// </summary>
        [JsonIgnore]
        [ManyToOne(CascadeOperations = CascadeOperation.CascadeRead)]
        public EventViewModel SelectedEvent { get; set; }

        #endregion

        #region ShowFundraisingCommand

        /// <summary>
        /// Sends tracking and analytics first, then switches to the donations tab filtered by this
        /// goal's HistoryOption.
        /// </summary>
        public ICommand ShowFundraisingCommand => _showFundraisingCommand ??
                                                  (_showFundraisingCommand = new MvxAsyncCommand(async () =>
                                                  {
                                                      //Tracking
                                                      SendTrackingEvent($"Tapped - Personal Wheel - GoalType : {GoalType}", SelectedEvent);
                                                      Analytics.TrackEvent(AnalyticsEvent.HomeGoalTap, "goal_page", WhoseGoal);

                                                      var parameter = new DonationsParameter(HistoryOption);
                                                      await NavService.ChangePresentation(new ShowTabDonationsHint(parameter));
                                                  }));

        #endregion

        #region ActionCommand

        [Ignore]
        public ICommand ActionCommand => _actionCommand ??
                                         (_actionCommand = new MvxAsyncCommand(async () => await AlertAsync("Action to be defined later", "Action title", "OK")));

        [Ignore]
        public ICommand CloseMilestoneCommand => _closeMilestoneCommand ??
                                                 (_closeMilestoneCommand = new MvxCommand(() => ShowMilestone = false));

        #endregion

        #region ActionLabel

        [Ignore]
        public string ActionLabel => "SHARE";

        #endregion

        #region Load

        public async Task LoadAsync()
        {
            // Once Loaded is true, repeat calls return immediately.
            if (!Loaded)
            {
                Log.LogTrace("LoadAsync: {0}", this);
                //Both api requests are handled internally
                var loadGoalAsync = this.CallServerHandleErrorsAsync(
                    async cts => await LoadGoalAsync(),
                    onHandleInternetReConnected: () => LoadIfNotLoadedAsync());

                // A request that failed for want of a network reruns LoadAsync once the connection is back,
                // unless another pass has already set Loaded.
                var loadRankAsync = this.CallServerHandleErrorsAsync(
                    async cts => await LoadRankAsync(),
                    onHandleInternetReConnected: () => LoadIfNotLoadedAsync());

                //The important thing here is that the async methods have begun
                await Task.WhenAll(loadGoalAsync, loadRankAsync);

                //Continue
                var successGoal = await UpdateGoalAsync(loadGoalAsync);
                // The two results are applied one after the other and then combined below.
                var successRank = await UpdateRankAsync(loadRankAsync);

                //Update the cache if one or the other api response has succeeded
                if (successGoal | successRank)
                {
                    await GoalProgressRepository.UpdateGoalAsync(this);
                }

                //Update Loaded only if all the api responses have succeeded
                if (successGoal & successRank)
                {
                    // Example: the goal succeeds and the rank fails. The cache is written with the
                    // new goal figures, but Loaded stays false, so the next LoadAsync repeats both
                    // requests.
                    Loaded = true;
                }
            }
        }

        /// <summary>
        /// Used as the reconnect callback; it does nothing if another pass has already completed a
        /// full load.
        /// </summary>
        async Task LoadIfNotLoadedAsync()
        {
            if (!Loaded)
            {
                await LoadAsync();
            }
        }

        async Task<bool> UpdateRankAsync(Task<ApiResponse<TRankResponse>> loadRankAsync)
        {
            // The task has already finished, so awaiting it again yields the same response. On
            // failure, Rank keeps its previous value.
            var rank = await this.CallServerHandleErrorsAsync(async cts => await loadRankAsync);

            var success = rank.Success();
            if (success)
            {
                Rank = rank.Content.Rank;
            }

            return success;
        }

        async Task<bool> UpdateGoalAsync(Task<ApiResponse<TProgressResponse>> loadGoalAsync)
        {
            var goal = await this.CallServerHandleErrorsAsync(async cts => await loadGoalAsync);

            var success = goal.Success();
            if (success)
            {
                var goalModel = goal.Content.GetResult();

                // GoalCached is set first so the formatters show real figures. The Amount and
                // TotalRaised setters each raise the full notification set.
                GoalCached = true;
                Amount = goalModel.GoalAmount;
                MinGoal = goalModel.MinGoal;
                Log.LogTrace("result.MinGoal: {0}", goalModel.MinGoal);
                Log.LogTrace("MinGoal: {0}", MinGoal);
                TotalRaised = goalModel.TotalRaised;
                // Hook for subclasses, called after all goal figures are in place.
                OnAmountChanged();
            }

            return success;
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Resolved from the MvvmCross container on every access rather than stored.
        /// </summary>
        protected IGoalProgressRepository GoalProgressRepository =>
            MvvmCross.Mvx.IoCProvider.Resolve<IGoalProgressRepository>();

        [Ignore]
        public string CurrencySign => "$";

        decimal _totalRaised;

        public decimal TotalRaised
        {
            get => _totalRaised;
            set
            {
                _totalRaised = value;
                RaiseAllChanged();
            }
        }

        [Ignore]
        public int Progress => Amount == EmptyValue
            ? 0
            : (int) ((TotalRaised / Amount) * 100);

        [Ignore]
        public string Total => FormatGoalCurrency(TotalRaised);

        /// <summary>
        /// With Amount at 0, any non-negative total counts as reached.
        /// </summary>
        [Ignore]
        public bool GoalReached => TotalRaised >= Amount;

        [Ignore]
        public bool GoalBackgroundVisible => AbleToUpdateGoal;

        [Ignore]
        public string GoalFormatted
        {
            get
            {
                if (!GoalCached)
                {
                    return "0";
                }
                return Amount != EmptyValue || !AbleToUpdateGoal ?
                FormatHelper.FormatDollarsNoDecimalNoDollarSign(Amount) : "Set Goal";
            }
        }

        #endregion

        #region Raise

        /// <summary>
        /// Called by both the Amount and TotalRaised setters, because every listed value derives
        /// from them.
        /// </summary>
        public void RaiseAllChanged()
        {
            RaisePropertyChanged(() => TotalRaised);
            RaisePropertyChanged(() => Total);
            RaisePropertyChanged(() => GoalFormatted);
            RaisePropertyChanged(() => GoalReached);
            RaisePropertyChanged(() => Progress); //Must come after TotalRaised
            RaisePropertyChanged(() => Amount);
        }

        #endregion

        #region Utility Methods

        public void SetPagedViewId(int pagedViewId)
        {
            // Stored as a string form of the number.
            PagedViewId = pagedViewId.ToString();
        }

        public bool IsGoalType(string goalTypeString)
        {
            GoalType goalType;
            // Matches enum names case-insensitively, and numeric strings parse as enum values too.
            // Text that doesn't parse gives false.
            return Enum.TryParse(goalTypeString, true, out goalType) && goalType == GoalType;
        }

        #endregion

        #region GoalViewModel Refactoring

        decimal _amount;

        public decimal Amount
        {
            get => _amount;
            set
            {
                _amount = value;
                RaiseAllChanged();
            }
        }

        protected virtual void OnAmountChanged()
        {
        }

        bool _showMilestone;
        ICommand _showFundraisingCommand;
        ICommand _actionCommand;
        ICommand _closeMilestoneCommand;
        int _rank;

        public decimal MinGoal { get; set; }

        public bool GoalCached { get; set; } //To show the correct value: 0 or preloaded, so not 0 while loading

        public bool ShowMilestone
        {
            get => _showMilestone;
            set
            {
                _showMilestone = value;
                RaisePropertyChanged(() => ShowMilestone);
            }
        }

        public int Rank
        {
            get => _rank;
            set
            {
                _rank = value;
                RaisePropertyChanged(() => Rank);
                RaisePropertyChanged(() => RankFormatted);
            }
        }

        [Ignore]
        public string RankFormatted => _rank == 0 ? string.Empty : $"RANK #{_rank}";

        /// <summary>
        /// Falls back to an empty string when the enum has no description.
        /// </summary>
        [Ignore]
        public string WhoseGoal => GoalType.GetEnumDescription() ?? "";

        // Not kept with the goal, so each run loads every shown page from the server once.
        [Ignore]
        public bool Loaded
        {
            get => _loaded;
            set
            {
                _loaded = value;
                RaisePropertyChanged(() => Loaded);
            }
        }

        bool _loaded;

        [Ignore]
        public string WhoseGoalDescription => $"{GoalType.GetEnumDescriptionOther()} Goal";

        /// <summary>
        /// The default needs no server call. Subclasses override it with the real request.
        /// </summary>
        protected virtual async Task<ApiResponse<TProgressResponse>> LoadGoalAsync()
        {
            return await Task.FromResult(ApiResponseExtensions.CreateForceSuccess<TProgressResponse>());
        }

        protected virtual async Task<ApiResponse<TRankResponse>> LoadRankAsync()
        {
            return await Task.FromResult(ApiResponseExtensions.CreateForceSuccess<TRankResponse>());
        }

        /// <summary>
        /// Shows zero until a goal is cached, whatever value is passed.
        /// </summary>
        protected string FormatGoalCurrency(decimal valueToConvert)
        {
            if (!GoalCached)
            {
                return FormatHelper.FormatDollarsNoDecimalNoDollarSign(EmptyValue);
            }

            return FormatHelper.FormatDollarsNoDecimalNoDollarSign(valueToConvert);
        }

        #endregion

        #region Event

        static readonly decimal EmptyValue = 0.0M;
        /// <summary>
        /// Inclusive upper bound for a user-entered goal, paired with MinGoal as the lower bound.
        /// </summary>
        static readonly decimal MaxGoalAmount = 50000000;

        #region EventId

        /// <summary>
        /// Always reports the single-row event id, and the setter discards values, so loading a row
        /// can't change it.
        /// </summary>
        [ForeignKey(typeof(EventViewModel))]
        public int EventId
        {
            get => EventViewModel.IdSingleRow;
            set { }
        }

        public DateTime? HistoryLastUpdated { get; set; }

        #endregion

        #endregion

        #region UpdateGoalCommand

        private IMvxCommand _updateGoalCommand;

        public IMvxCommand UpdateGoalCommand =>
            _updateGoalCommand ??
            (_updateGoalCommand = new MvxAsyncCommand(UpdateGoalIfAllowedAsync));

        public async Task UpdateGoalIfAllowedAsync()
        {
            // Users who can't update the goal get neither tracking nor a prompt.
            if (AbleToUpdateGoal)
            {
                SendTrackingEvent("Raise Your Goal", SelectedEvent);
                await UpdateGoalAsync();
            }
        }

        public async Task UpdateGoalAsync()
        {
            Analytics.TrackEvent(AnalyticsEvent.HomeEditGoalTap, "goal_page", WhoseGoal);
            var result = await PromptAsync("Edit Goal Amount", "", "Update", "Cancel", "", Acr.UserDialogs.InputType.Number);
            if (result.Ok)
            {
                //Tracking
                SendTrackingEvent($"Updated Goal : {result}", SelectedEvent);

                bool updatedSuccessfully = false;

                decimal goal;
                // Invariant culture with NumberStyles.Any, so "1,500.50" reads as 1500.50 whatever
                // the device locale.
                if (decimal.TryParse(result.Text, NumberStyles.Any, CultureInfo.InvariantCulture, out goal))
                {
                    // MinGoal itself is accepted; only smaller amounts are rejected.
                    if (goal < MinGoal)
                    {
                        await AlertAsync($"{goal.FormatDollarsNoDecimal() } is less than minimum goal amount of { MinGoal.FormatDollarsNoDecimal() }", "Error");
                    }
                    else if (goal <= MaxGoalAmount)
                    {
                        var response = await this.CallServerHandleErrorsAsync(
                            async cts => await UpdateGoalAmount(goal),
                            "Updating goal",
                            "Error",
                            "Unable to Update Goal",
                            null,
                            true);
                        // A null response and an unsuccessful one both lead to the same alert.
                        if (response != null && response.Success())
                        {
                            // Compared before Amount is overwritten. Raising 1000 to 1500 logs the
                            // event; lowering it to 800 doesn't.
                            if (goal > Amount)
                            {
                                LogAppboyRaiseGoal();
                            }
                            Amount = goal;

                            // Persisted only after the server has accepted the change, so the
                            // cache matches the server.
                            await GoalProgressRepository.UpdateGoalAsync(this);
                            updatedSuccessfully = true;
                        }
                        else
                        {
                            await AlertAsync("Unable to update goal.", "Error");
                        }
                    }
                    else
                    {
                        await AlertAsync($"{goal.FormatDollarsNoDecimal()} is greater than maximum goal amount of {MaxGoalAmountFormatted}", "Error");
                    }
                }
                else
                {
                    await AlertAsync("Enter valid goal amount.", "Error");
                }

                // Sent on every confirmed prompt, including parse and range failures, with the raw
                // text as the amount.
                Analytics.TrackEvent(AnalyticsEvent.HomeEditGoalTap, new System.Collections.Generic.Dictionary<string, string>
                {
                    { "amount", result?.Text },
                    { "goal_page", WhoseGoal },
                    { "success", updatedSuccessfully.ToString() }
                });
            }
            else
            {
                Analytics.TrackEvent(AnalyticsEvent.HomeEditGoalCanceled, "goal_page", WhoseGoal);
            }
        }

        public string MaxGoalAmountFormatted => FormatHelper.FormatDollarsNoDecimal(MaxGoalAmount);

        #endregion

        #region PagedView

        /// <summary>
        /// Set only through SetPagedViewId.
        /// </summary>
        public string PagedViewId { get; private set; }

        #endregion
    }
}
