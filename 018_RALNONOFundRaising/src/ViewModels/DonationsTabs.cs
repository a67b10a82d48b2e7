/*
 * Holds team sorting choices and donation history tabs. Each SortOption subclass binds an
 * ISortable to one TeamSortingOption, and Sort passes that option on. DonationTab derives its
 * title and view-model type from its HistoryOption. It builds its IHistories view model lazily
 * through the MvvmCross IoC container and hands it the selected event.
 */
using System;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Repositories;
using MvvmCross;

namespace RALNONO.FundRaising.ViewModels
{

    public abstract class SortOption
    {
        private readonly ISortable _sortable;
        private readonly TeamSortingOption _option;

        protected SortOption(ISortable sortable, TeamSortingOption option)
        {
            _sortable = sortable;
            _option = option;
        }
        public void Sort() => _sortable.Sort(_option, true);
    }
    public class NameSortOption : SortOption
    {
        public NameSortOption(ISortable sortable) : base(sortable, TeamSortingOption.Name)
        {

        }
    }
    public class DateSortOption : SortOption
    {
        public DateSortOption(ISortable sortable) : base(sortable, TeamSortingOption.Date)
        {

        }
    }
    public class AmountSortOption : SortOption
    {
        public AmountSortOption(ISortable sortable) : base(sortable, TeamSortingOption.TotalRaised)
        {

        }
    }
    public class DonationTab
    {
        private readonly EventViewModel _selectedEvent;
        private IHistories _histories;
        public DonationTab(HistoryOption option, EventViewModel selectedEvent)
        {
            _selectedEvent = selectedEvent;
            Option = option;
        }

        public HistoryOption Option { get; set; }

        public string Title => EnumHelper.GetEnumDescription(Option);

        public Type ViewModelType => Option.GetEnumType();

        public IHistories Histories
        {
            get
            {
                // Built only on the first get; the cast throws if the type mapped from Option does
                // not implement IHistories.
                if (_histories == null)
                {
                    _histories = (IHistories)Mvx.IoCProvider.IoCConstruct(ViewModelType);
                    // SelectedEvent is given only to instances built here; an instance assigned
                    // through the setter keeps its own.
                    _histories.SelectedEvent = _selectedEvent;
                }
                return _histories;
            }
            // Replaces the cached instance; assigning null makes the next get build a fresh one.
            set => _histories = value;
        }
    }

}
