/*
 * A media list that navigation treats as a child screen of TeamPageViewModel, which creates it in
 * CreateMediasViewModel.
 */
using RALNONO.FundRaising.Attributes;
using System;

namespace RALNONO.FundRaising.ViewModels
{
    [Navigation(null, IsChild = true)]
    public class TeamMediasViewModel : MediasViewModel
    {
        public override Type ParentViewModelType => typeof(TeamPageViewModel);
    }
}
