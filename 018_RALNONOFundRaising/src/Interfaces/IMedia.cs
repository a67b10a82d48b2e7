/*
 * Tags an object with a settable MediaType.
 */
using RALNONO.FundRaising.Enums;
namespace RALNONO.FundRaising.Interfaces
{
	public interface IMedia
	{
		MediaType MediaType { get; set; }
	}
}
