/*
 * A tab described by the view model Type it shows.
 */
using System;

namespace RALNONO.FundRaising.ViewModels
{
    public interface ITab
    {
        Type ViewModelType { get; }
    }
}
