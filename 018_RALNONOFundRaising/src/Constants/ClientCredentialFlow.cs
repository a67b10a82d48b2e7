/*
 * Holds client id and secret strings for the client credential flow in nested Android and iOS
 * classes, each an expression-bodied property returning a constant.
 */
namespace RALNONO.FundRaising.Constants
{
    public static class ClientCredentialFlow
    {
        public static class Droid
        {
            public static string ClientId => "YOUR_ANDROID_CLIENT_ID";
            public static string SecretKey => "YOUR_ANDROID_CLIENT_SECRET";
        }

        public static class Ios
        {
            public static string ClientId => "YOUR_IOS_CLIENT_ID";
            public static string SecretKey => "YOUR_IOS_CLIENT_SECRET";
        }
    }
}
