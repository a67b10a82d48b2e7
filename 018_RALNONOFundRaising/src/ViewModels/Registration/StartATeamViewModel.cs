/*
 * Registration step where the user names a new team and picks a company. After init it loads the
 * event's company list; validation trims the team name and asks the server whether that name
 * already exists for the event; on success the name and company id are written to the shared
 * registration record before moving on.
 */
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Models;
using System;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.ViewModels.Registration
{
    [Navigation("Start a Team")]
	public class StartATeamViewModel : RegistrationNextViewModelBase<EventRegistrationViewModel>, ITrackingInfo
	{
		public string TrackingCategory => "Event Registration";
		public string TrackingLabel => "";
		public string TrackingScreenName => "Start a Team";

		public StartATeamViewModel() : base()
		{
			TeamName = AddToEntries<TeamNameViewModel>(nameof(TeamName));
			CompanyName = AddToEntries<CompanyNameViewModel>(nameof(CompanyName));
		}

		public override void ViewAppearing()
		{
			base.ViewAppearing();
			// Clears any stored team name each time the view appears; it is written again only in
			// UpdateDataPriorToNext.
			SimpleRegistration.TeamName = string.Empty;
		}

		public override async Task<bool> AfterInitAsync()
		{
			// Runs on a worker thread; a failed call returns false and leaves the company list
			// unset.
			var response = await Task.Run(async () =>
			{
				return await CallServerHandleErrorsAsync((cts) => GatewayApi.GetCompanyList(RequestHelper.GetSubmitRequest(), SimpleRegistration.EventId),
					"Fetch Companies");
			});
			var success = response.Success();
			if (success)
			{
				CompanyName.Companies = response.Content.Companies;
			}
			return success;
		}

		public LabelAndStringEntryViewModel TeamName
		{
			get => _teamName;
			set
			{
				_teamName = value;
				RaisePropertyChanged(() => TeamName);
			}
		}

		public CompanyNameViewModel CompanyName
		{
			get => _companyName;
			set
			{
				_companyName = value;
				RaisePropertyChanged(() => CompanyName);
			}
		}

		protected override async Task<bool> ServerValidateAsync(int what)
		{
			// The what argument is ignored; the only server check is the team-name lookup.
			return await ValidateTeamNameAsync();
		}

		public override async Task<bool> ValidateAsync(int what, bool bypassOnValidationSuccess = false)
		{
			var teamName = TeamName.Entry;
			// A null entry fails without reaching base validation; otherwise "  Blue  " becomes
			// "Blue" before the base checks run.
			if (teamName == null) return false;
			TeamName.Entry = teamName.Trim();
			return await base.ValidateAsync(what, bypassOnValidationSuccess);
		}

		protected override void UpdateDataPriorToNext()
		{
			SimpleRegistration.TeamName = TeamName.Entry;
			SimpleRegistration.CompanyId = CompanyName.CompanyId;
		}

		private async Task<bool> ValidateTeamNameAsync()
		{
			var response = await Task.Run(async () =>
			{
				return await CallServerHandleErrorsAsync((cts) => GatewayApi.DoesTeamExistAsync(RequestHelper.GetSubmitRequest(), SimpleRegistration.EventId, TeamName.Entry));
			});
			if (response.Success())
			{
				// An existing name shows an alert and fails; an unsuccessful call fails here
				// without that alert.
				if (!response.Content.TeamExists) return true;
				await AlertAsync("Already Exists", "Team Name");
			}
			return false;
		}

		private LabelAndStringEntryViewModel _teamName;
		private CompanyNameViewModel _companyName;
	}
}
