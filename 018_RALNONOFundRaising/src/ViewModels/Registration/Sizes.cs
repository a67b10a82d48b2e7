/*
 * A named list of Option entries, used for T-shirt size choices.
 */
using RALNONO.FundRaising.Models;
using System.Collections.Generic;

namespace RALNONO.FundRaising.ViewModels.Registration
{
	public class Sizes : List<Option> { }
}
