/*
 * Supplies the Android GoogleAutoSuggestion key as a fixed string literal.
 */
using RALNONO.FundRaising.Services;

namespace RALNONO.FundRaising.Android
{
    public class ApiKeyDroid : ApiKeyBase
    {
        public override string GoogleAutoSuggestion => "YOUR_GOOGLE_API_KEY";
    }
}
