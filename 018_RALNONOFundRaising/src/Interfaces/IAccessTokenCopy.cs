/*
 * Declares one Copy method that receives an AccessTokenShared, the type IFacebookService returns
 * after login.
 */
using RALNONO.FundRaising.Repositories;

namespace RALNONO.FundRaising.Interfaces
{
    public interface IAccessTokenCopy
    {
        void Copy(AccessTokenShared accessTokenShared);
    }
}
