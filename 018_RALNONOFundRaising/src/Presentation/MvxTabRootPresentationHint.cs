/*
 * Presentation hint that names the view model type to place at a tab's root, with an optional
 * IParameter that is set after construction.
 */
using System;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.Presentation
{
    public class MvxTabRootPresentationHint : MvxPresentationHint
    {
        public MvxTabRootPresentationHint(Type viewModelType) : base(null)
        {
            ViewModelType = viewModelType;
        }

        public Type ViewModelType { get; private set;  }

        public IParameter Parameter { get; set; }
    }
}
