/*
 * Exposes a Firebase API key string as a read-only static property.
 */
namespace RALNONO.FundRaising.Constants
{
    public static class FirebaseConfig
    {
        public static string ApiKey => "YOUR_FIREBASE_API_KEY";
    }
}
