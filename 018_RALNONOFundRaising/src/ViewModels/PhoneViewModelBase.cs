/*
 * Shared base for phone entries: it sets the Phone tag and a phone keyboard, checks the submitted
 * text with PhoneHelper and reports errors through IValidation. An empty entry passes format
 * validation here, and whether it is required is left to the derived classes.
 */
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Utilities;
using RALNONO.FundRaising.ViewModels.Registration;

namespace RALNONO.FundRaising.ViewModels
{
	public abstract class PhoneViewModelBase : LabelAndStringEntryViewModel, IValidation
	{
		public override string Tag => "Phone";

		public override KeyboardType KeyboardType => KeyboardType.PhoneNumber;
		

		#region IValidation

		public override StatusAndError StatusAndErrorSubmitted
		{
			get
			{

				// Empty text or a valid number gives StatusAndErrorNone, and anything else gives
				// the "Invalid" status.
				if (Entry.IsNullOrEmpty() || new PhoneHelper().IsValid(Entry))
				{
					return StatusAndErrorNone;
				}
				return new StatusAndError("Invalid");
			}
		}


		public ValidationErrors ValidationErrors => GetEntryErrors();

		public void SetShowValidationErrors()
		{
			SetShowValidationError();
		}

		ValidationErrors GetEntryErrors()
		{
			var validationErrors = new ValidationErrors();
			// When the base NoValidationErrors flag is false, a single error is added that uses
			// Label as both its title and message. Otherwise the list stays empty.
			if (!NoValidationErrors)
			{
				validationErrors.Add(new ErrorInfoShown()
				{
					Message = Label,
					Title = Label,
				});
			}
			return validationErrors;
		}
#endregion IValidation
	}
}
