/*
 * Response that gives the minimum major, minor and build version numbers.
 */
namespace RALNONO.FundRaising.Models
{
    public class VersionData : Response
    {
        public int minMajorVersion { get; set; }
        public int minMinorVersion { get; set; }
        public int minBuildVersion { get; set; }
    }
}
