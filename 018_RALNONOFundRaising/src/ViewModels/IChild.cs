/*
 * Names the Type of the view model that acts as the parent of this one.
 */
using System;

namespace RALNONO.FundRaising.ViewModels
{
    public interface IChild
    {
        Type ParentViewModelType { get; }
    }
}
