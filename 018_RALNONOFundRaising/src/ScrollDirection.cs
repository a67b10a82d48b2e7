/*
 * Two directions: Forward at 0 and Back at 1.
 */
namespace RALNONO.FundRaising
{
	public enum ScrollDirection
	{
		Forward = 0,
		Back = 1
	}
}
