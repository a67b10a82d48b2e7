// Stand-in for MvvmCross.ViewModels.MvxViewModelRequest / MvxViewModelInstanceRequest: what the
// navigation service hands the view presenter: the view model type and, once built, the instance.
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace MvvmCross.ViewModels
{
    public class MvxViewModelRequest
    {
        public MvxViewModelRequest() { }

        public MvxViewModelRequest(Type viewModelType)
        {
            ViewModelType = viewModelType;
        }

        public Type ViewModelType { get; set; }

        /// <summary>Values for the presenter, from the presentation bundle given to Navigate.</summary>
        public IDictionary<string, string> PresentationValues { get; set; }
    }

    public class MvxViewModelInstanceRequest : MvxViewModelRequest
    {
        public MvxViewModelInstanceRequest(IMvxViewModel viewModelInstance)
            : base(viewModelInstance?.GetType())
        {
            ViewModelInstance = viewModelInstance;
        }

        /// <summary>The built view model; not written when a request is serialized.</summary>
        [JsonIgnore]
        public IMvxViewModel ViewModelInstance { get; set; }
    }
}
