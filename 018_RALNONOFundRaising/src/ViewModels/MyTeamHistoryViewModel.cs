/*
 * One team member's history row. It has a profile photo view model that is created when first
 * needed and is not stored by SQLite. All rows share DateTime.MinValue as their sort date, so
 * ordering uses the name. A real Url change re-raises the photo properties for bindings.
 */
using System;
using System.Collections.Generic;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels.Registration;
using MvvmCross;
using SQLite;

namespace RALNONO.FundRaising.ViewModels
{
    public class MyTeamHistoryViewModel : PersonalFundraisingProgress, IHasPhoto<Record>
    {
        private ProfilePhotoViewModel<Record> _profilePhoto;

        /// <summary>
        /// Every row returns the same value, so sorting by date can never tell rows apart.
        /// </summary>
        public override DateTime SortDate => DateTime.MinValue;
        public override string SortName => StripUnknown(MemberNameFormatted);

        public string PhotoUrl => ProfilePhoto?.Url;

        public override string Url
        {
            get => base.Url;
            set
            {
                // Null and empty count as equal, so changing null to "" raises no photo
                // notifications.
                var changed = (value??string.Empty)!=(Url?? string.Empty);
                base.Url = value;
                if (changed)
                {
                    RaisePropertyChanged(() => ProfilePhoto);
                    RaisePropertyChanged(() => PhotoUrl);
                }
            }
        }
        
        /// <summary>
        /// sqlite-net's Ignore keeps this view-model property out of the stored row.
        /// </summary>
        [Ignore]
        public ProfilePhotoViewModel<Record> ProfilePhoto
        {
            // Created on first read, so rows that are never displayed never build a photo view
            // model.
            get => _profilePhoto ?? (_profilePhoto = CreateProfilePhoto());
            set
            {
                _profilePhoto = value;
                RaisePropertyChanged(() => ProfilePhoto);
                RaisePropertyChanged(() => PhotoUrl);
            }
        }

        public ProfilePhotoViewModel<Record> CreateProfilePhoto()
        {
            // Reuses the existing photo instance if there is one, otherwise constructs one through
            // IoC. It then copies this row's ids and Url onto it. Each id setter re-checks
            // readiness.
            var photo = _profilePhoto != null ?(MyTeamProfilePhotoViewModel) _profilePhoto: Mvx.IoCProvider.IoCConstruct<MyTeamProfilePhotoViewModel>();
            photo.Parent = this;
            photo.EventId = EventId;
            photo.ConstituentId = ConstituentId;
            photo.Url = Url;
            return photo;
        }

        public List<HistoryAction> SupportedActions { get; }
    }
}
