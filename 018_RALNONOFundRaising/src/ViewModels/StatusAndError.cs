/*
 * Pairs an entry's validation status with its error text for binding; both setters raise change
 * notifications so bound labels and entries refresh.
 */
using RALNONO.FundRaising.Extensions;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.ViewModels
{
	public class StatusAndError : MvxNotifyPropertyChanged
	{
		private LabelAndEntryStatus _status;
		public LabelAndEntryStatus Status
		{
			get { return _status; }
			set
			{
				_status = value;
				RaisePropertyChanged(() => Status);
			}
		}

		private string _error;
		public string Error
		{
			get { return _error; }
			set
			{
				_error = value;
				RaisePropertyChanged(() => Error);
			}
		}

		public StatusAndError(LabelAndEntryStatus status, string error)
		{
			Status = status;
			Error = error;
		}

		/// <summary>
		/// A null or empty message means no error, giving status None and an empty Error; any other
		/// text sets status Error.
		/// </summary>
		public StatusAndError(string error)
		{
			if (error.IsNullOrEmpty())
			{
				Reset();
				return;
			}

			Error = error;
			Status = LabelAndEntryStatus.Error;
		}

		public StatusAndError() => Reset();

		public void Reset()
		{
			Status = LabelAndEntryStatus.None;
			Error = string.Empty;
		}
	}
}
