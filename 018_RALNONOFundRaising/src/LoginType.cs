/*
 * Sign-in methods numbered 0 to 3; note that SocialLoginType numbers Facebook and Google
 * differently.
 */
namespace RALNONO.FundRaising
{
    public enum LoginType
    {
        Site = 0,
        Google = 1,
        Facebook = 2,
        Apple = 3
    }
}
