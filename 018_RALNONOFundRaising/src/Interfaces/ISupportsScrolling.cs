/*
 * Starts and stops a paging animation and tracks its current page.
 */
namespace RALNONO.FundRaising.Interfaces
{
	public interface ISupportsScrolling
	{
		void StartAnimation();
		int AnimationCurrentPage { get; set; }
		void StopAnimation();
	}
}
