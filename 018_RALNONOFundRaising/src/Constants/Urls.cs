/*
 * Works out service base addresses at runtime. Gateway and Iam each use a non-empty environment
 * variable when one is set and otherwise fall back to a default. Gateway's default depends on the
 * IAppEnvironment resolved from MvvmCross, so the container must be set up before it is read.
 * FaqPage is built on Gateway, so the override also reaches it.
 */
using RALNONO.FundRaising.Interfaces;
using MvvmCross;

namespace RALNONO.FundRaising.Constants
{
    public static class Urls
    {
        public static string Gateway
        {
            get
            {
                // The GatewaySetting environment variable, when set, overrides the environment's server.
                var configured = System.Environment.GetEnvironmentVariable(GatewaySetting);
                if (!string.IsNullOrEmpty(configured))
                    return configured;

                // Every read resolves the environment again; the result is not cached.
                switch (Mvx.IoCProvider.Resolve<IAppEnvironment>().EnvironmentType)
                {
                    case EnvironmentType.Debug:
                        return "https://gateway-dev.example";

                    case EnvironmentType.QA:
                        return "https://gateway-test.example";

                    case EnvironmentType.PreProd:
                        return "https://gateway-preprod.example";

                    case EnvironmentType.Prod:
                        return "https://gateway.example";
                    default:
                        // An environment type not listed here throws InvalidOperationException
                        // instead of falling back to a default.
                        throw new System.InvalidOperationException();
                }
            }
        }

        public const string GatewaySetting = "FUNDRAISING_GATEWAY_URL";

        public const string IamSetting = "FUNDRAISING_IAM_URL";

        public static string Iam => System.Environment.GetEnvironmentVariable(IamSetting) is { Length: > 0 } configured ? configured : "https://identity.example";

        /// <summary>
        /// With the gateway variable set to G, this yields G/event/faq.
        /// </summary>
        public static string FaqPage => Gateway + "/event/faq";

        public static string PrivacyPolicyPage => "https://www.nonprofit.example/legal/privacy.html";
    }
}
