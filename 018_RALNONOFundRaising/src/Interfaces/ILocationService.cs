/*
 * Start and Stop control location tracking; the latest fix is read through TryGetLatestLocation or
 * CurrentLocation.
 */
using RALNONO.FundRaising.Models;

namespace RALNONO.FundRaising.Interfaces
{
	public interface ILocationService
	{
		bool TryGetLatestLocation(out double lat, out double lng);
		void Start();
		void Stop();
		Coordinate CurrentLocation { get; }
	}
}
