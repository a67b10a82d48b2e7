/*
 * Phone entry that is always required.
 */
namespace RALNONO.FundRaising.ViewModels
{
	public class PhoneNotOptionalViewModel: PhoneViewModelBase
	{
		public override bool EntryOptional => false;
	}
}
