/*
 * Exposes date, name and amount values that list items are sorted by.
 */
using System;
using RALNONO.FundRaising.ViewModels;

namespace RALNONO.FundRaising.Interfaces
{
    public interface ISortBy
    {
        DateTime SortDate { get; }
        string SortName { get; }
        decimal SortAmount { get; }
    }
}
