/*
 * Contract for a history list tied to a selected event. FetchAsync and LoadMoreAsync load records,
 * AllSummaries exposes them untyped, and LastFetchEmpty and LastRefreshedOn describe fetch state.
 * The actions each record offers, such as sending a receipt, come from GetSupported and
 * CanSendReceipt.
 */
using RALNONO.FundRaising.ViewModels;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Interfaces
{
    public interface IHistories
	{
		DateTime? LastRefreshedOn { get; set; }
		
		string LastRefreshedOnFormatted { get; }

		EventViewModel SelectedEvent { get; set; }

        bool LastFetchEmpty { get; set; }

        Task FetchAsync(bool refresh);

		void ShowSortActionSheet();

		List<HistoryAction> SupportedActions { get; }
		
		IEnumerable AllSummaries { get; }

        bool CanSendReceipt(IActionReceipt actionReceipt);

        Task SendReceiptAsync(IActionReceipt actionReceipt);
		List<HistoryAction> GetSupported(object record);
		Task LoadMoreAsync();
        void OnItemShown(int itemIndex);
	}
}
