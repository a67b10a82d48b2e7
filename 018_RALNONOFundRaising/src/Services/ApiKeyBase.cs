using RALNONO.FundRaising.Interfaces;

namespace RALNONO.FundRaising.Services
{
    public abstract class ApiKeyBase : IApiKey
    {
        /// <summary>
        /// Google Autosuggestion API key
        /// </summary>
        public abstract string GoogleAutoSuggestion { get; }

        /// <summary>
        /// BriteVerify account token
        /// </summary>
        public string BriteVerify => BriteVerifyApiKey;

        /// <summary>
        /// A const is copied into referencing assemblies at compile time, so a change needs those
        /// rebuilt too.
        /// </summary>
        public const string BriteVerifyApiKey = "BRITEVERIFY_API_KEY";
    }
}
