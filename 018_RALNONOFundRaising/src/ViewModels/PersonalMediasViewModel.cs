/*
 * Media list shown as a child screen, whose parent view model is the personal page.
 */
using System;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.ViewModels;

namespace RALNONO.FundRaising.ViewModels
{
    [Attributes.Navigation(null, IsChild = true)]
    public class PersonalMediasViewModel : MediasViewModel
    {
        public override Type ParentViewModelType => typeof(PersonalPageViewModel);
    }
}
