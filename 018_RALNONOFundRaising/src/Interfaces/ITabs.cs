/*
 * Holds tabs keyed by an enum type and shows them asynchronously, optionally with a URL parameter.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RALNONO.FundRaising.ViewModels;
using RALNONO.FundRaising.ViewModels.ParameterTypes;

namespace RALNONO.FundRaising.Interfaces
{
    public interface ITabs<TEnum> where TEnum : Enum
    {
        List<Tab<TEnum>> Tabs { get; set; }
        /// <summary>
        /// The parameter defaults to null, so callers can show tabs without one.
        /// </summary>
        Task ShowTabsAsync(UrlParameter parameter = null);
    }
}
