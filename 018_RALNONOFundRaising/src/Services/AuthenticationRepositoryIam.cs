/*
 * Identity auth repository. The base fixes the Iam URL and the "authorization" method, and the iOS
 * subclass supplies a fixed secret together with the iOS client id; bearer tokens come from the
 * inherited client-credentials fetch.
 */
using RALNONO.FundRaising.Interfaces;

namespace RALNONO.FundRaising.Services
{
    public class AuthenticationRepositoryIamIos : AuthenticationRepositoryIam
    {
        public AuthenticationRepositoryIamIos(IIdentityAuthApi identityAuthApi) : base(identityAuthApi) { }

        public override string SecretKey => "IAM_IOS_SECRET_KEY";

        public override string ClientId => Constants.ClientCredentialFlow.Ios.ClientId;
    }

    public abstract class AuthenticationRepositoryIam : AuthenticationRepository, IAuthenticationRepositoryIam
    {
        public AuthenticationRepositoryIam(IIdentityAuthApi identityAuthApi) : base(identityAuthApi) { }

        public override string Url => Constants.Urls.Iam;

        public override string AuthMethodName => "authorization";
    }
}
