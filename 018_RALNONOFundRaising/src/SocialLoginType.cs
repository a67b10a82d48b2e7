/*
 * Social providers only; unlike LoginType, Facebook is 0 and Google is 1.
 */
namespace RALNONO.FundRaising
{
    public enum SocialLoginType
    {
        Facebook = 0,
        Google = 1
    }
}
