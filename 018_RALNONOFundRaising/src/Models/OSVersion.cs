/*
 * Holds an OS version string along with its major, minor and point numbers.
 */
namespace RALNONO.FundRaising.Models
{
    public class OSVersion
    {
        public string Version { get; set; }
        public int Major { get; set; }
        public int Minor { get; set; }
        public int Point { get; set; }
        public OSVersion()
        {
        }
    }
}
