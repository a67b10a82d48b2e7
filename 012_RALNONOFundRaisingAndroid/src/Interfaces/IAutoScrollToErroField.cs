using System;
using System.Collections.Generic;
using MvvmCross.Platforms.Android.Views.Fragments;

namespace RALNONO.FundRaising.Android.Interfaces
{
    /// <summary>
    /// A host that scrolls to the first registered fragment whose view model has validation errors.
    /// </summary>
    public interface IAutoScrollToErroField
    {
        Lazy<List<MvxFragment>> ValidatableControls { get; }
    }
}
