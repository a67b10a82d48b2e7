/*
 * Actions on history records, each tied by a Type attribute to an interface and given a label and
 * icon name; HistoryActionStrategyFactory maps each value to a strategy.
 */
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Interfaces;

namespace RALNONO.FundRaising
{
	public enum HistoryAction
	{
		[Type(typeof(IActionShare))]
		[Description("Say Thanks", "say_thanks_icon")]
		Share = 0,

		[Type(typeof(IActionReceipt))]
		[Description("Receipt", "receipt_icon")]
		SendReceipt = 1
	}
}
