/*
 * Pairs a settable Url with a read-only Where value.
 */
namespace RALNONO.FundRaising.Interfaces
{
	public interface IHasUrl
	{
		string Url { get; set; }

		string Where { get; }
	}
}
