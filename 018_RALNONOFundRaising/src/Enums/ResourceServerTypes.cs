/*
 * Names resource server kinds; Unknown is the default value 0.
 */
namespace RALNONO.FundRaising.Enums
{
    public enum ResourceServerTypes
    {
        Unknown,
        Lanribex,
        Convio,
        VLC
    }
}
