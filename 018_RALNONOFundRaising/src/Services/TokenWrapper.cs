/*
 * Pairs a token string with its HTTP authorization scheme name, "Basic" or "Bearer". Which one
 * applies depends on the subclass that is created.
 */
namespace RALNONO.FundRaising.Services
{
    public abstract class TokenWrapper
    {
        protected TokenWrapper(string token)
        {
            Token = token;
        }

        public abstract string AuthType { get; }

        public string Token { get; set; }
    }

    public class TokenWrapperBasic : TokenWrapper
    {
        public TokenWrapperBasic(string token) : base(token)
        {
        }

        public override string AuthType => "Basic";
    }

    public class TokenWrapperBearer : TokenWrapper
    {
        public TokenWrapperBearer(string token) : base(token)
        {
        }

        public override string AuthType => "Bearer";
    }
}
