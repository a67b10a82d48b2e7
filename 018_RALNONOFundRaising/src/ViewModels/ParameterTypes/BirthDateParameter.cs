/*
 * Wraps a single date, set once through the constructor and read-only afterwards.
 */
using System;

namespace RALNONO.FundRaising.ViewModels.ParameterTypes
{
	public class BirthDateParameter : ParameterBase
	{
		public BirthDateParameter(DateTime eventDate)
		{
			EventDate = eventDate;
		}

		public DateTime EventDate { get; }
	}
}
