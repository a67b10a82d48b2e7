/*
 * Maps a tab to the Type of the view that displays it.
 */
using System;
using RALNONO.FundRaising.ViewModels;

namespace RALNONO.FundRaising.Interfaces
{
    public interface ITabHelper
    {
        Type GetViewType(ITab tab);
    }
}
