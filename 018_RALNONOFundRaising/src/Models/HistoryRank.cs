using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Services;
using RALNONO.FundRaising.ViewModels;
using Newtonsoft.Json;

namespace RALNONO.FundRaising.Models
{
	/// <summary>
	/// Represents History of rank based (top fundraisers x) in an event
	/// </summary>
	public abstract class HistoryRank : Record
	{
		/// <summary>
		/// Total amount of money raised by participant in that event
		/// </summary>
		public decimal TotalRaised { get; set; }

		private int _rank;
		/// <summary>
		/// What rank user has in that event
		/// </summary>
		public int Rank
		{
			get => _rank;
			set
            {
				_rank = value;
				// Notifies bound views so a changed rank shows at once.
				RaisePropertyChanged( () => Rank);
            }
		}

		private bool _isTeamCaptain;
		/// <summary>
		/// If the participant is team captain
		/// </summary>
		public bool IsTeamCaptain
		{
			get => _isTeamCaptain;
			set
            {
				_isTeamCaptain = value;
				RaisePropertyChanged(() => IsTeamCaptain);
            }
		}

		public override decimal SortAmount { get => TotalRaised; }

		/// <summary>
		/// Shown as a rank, e.g. 3 becomes "#3".
		/// </summary>
		public override string SortDateOrAmount { get => "#" + Rank.ToString("F0"); }

		/// <summary>
		/// Captains get PhotoHidden, which is false here, so the marker shows; non-captains always
		/// hide it.
		/// </summary>
		public override bool CaptainMarkerHidden => IsTeamCaptain ? PhotoHidden : !IsTeamCaptain;

        public override bool PhotoHidden => false;
	}
}
