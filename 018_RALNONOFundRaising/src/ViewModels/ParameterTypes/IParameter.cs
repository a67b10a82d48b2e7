/*
 * Navigation parameter built from URL values held in a string dictionary. It can try to create
 * itself for a view model type, navigate to a sub item, and reset.
 */
using System;
using System.Collections.Generic;

namespace RALNONO.FundRaising.ViewModels.ParameterTypes
{
    public interface IParameter
    {
        Dictionary<string, string> UrlParameterDictionary { get; set; }
        void BuildParameterByUrlValues();
        bool TryCreatingParameter(Type viewModelType, out IParameter param);
        void NavigateToSubItem();
        void Reset();
    }
}
