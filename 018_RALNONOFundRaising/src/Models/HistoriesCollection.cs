using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace RALNONO.FundRaising.Models
{
	/// <summary>
	/// Represent a collection for owned history records
	/// </summary>
	public class HistoriesCollection<TRecord> : ObservableCollection<TRecord> where TRecord : PersonalHistoryRecordBase
	{
		/// <summary>
		/// Fills the observable collection from an existing sequence.
		/// </summary>
		public HistoriesCollection(IEnumerable<TRecord> records) : base(records)
		{

		}

		public HistoriesCollection()
		{

		}

	}
}
