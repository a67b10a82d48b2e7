/*
 * A list of error entries that counts as valid exactly when it is empty.
 */
using RALNONO.FundRaising.Models;
using System.Collections.Generic;
using System.Linq;

namespace RALNONO.FundRaising.ViewModels.Registration
{
	public class ValidationErrors : List<ErrorInfo>
	{
		public bool Valid => !this.Any();
	}
}
