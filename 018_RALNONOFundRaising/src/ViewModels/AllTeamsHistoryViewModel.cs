/*
 * Represents one team row in the find-a-team list. It supplies a photo thumbnail URL with a
 * placeholder fallback and a name-based sort key. Its join command forwards the row to the parent
 * view model's selection command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels;
using RALNONO.FundRaising.ViewModels.Registration;
using MvvmCross;
using MvvmCross.Commands;
using SQLite;

namespace RALNONO.FundRaising.ViewModels
{
    public class AllTeamsHistoryViewModel : TeamSummaryRecord
    {
        /// <summary>
        /// Every record reports the current time, so sorting by date cannot tell records apart.
        /// </summary>
        public override DateTime SortDate => DateTime.Now;

        public override string SortName => StripUnknown(TeamNameFormatted);

        public string PhotoUrl
        {
            get
            {
                IUrlHelper urlHelper = Mvx.IoCProvider.Resolve<IUrlHelper>();
                string photoUrl = urlHelper.GetThumbUrl(Photos?.FirstOrDefault());
                // With no photos, or a blank URL from the helper, the bundled "res:no_profile"
                // image is used instead.
                if (string.IsNullOrWhiteSpace(photoUrl)) { return "res:no_profile"; }
                return photoUrl;
            }
        }

        public List<HistoryAction> SupportedActions => null;

        [Ignore]
        public FindATeamViewModel ParentViewModel { get; set; }

        [Ignore]
        public IMvxCommand JoinCommand => new MvxCommand(() =>
        {
            ParentViewModel.ItemSelectedCommand.Execute(this);
        });
    }
}
