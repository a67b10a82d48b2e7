/*
 * Latitude and longitude pair stored as doubles.
 */
namespace RALNONO.FundRaising.Models
{
    public class Coordinate
    {
        public double Lat { get; set; }

        public double Lng { get; set; }
    }
}
