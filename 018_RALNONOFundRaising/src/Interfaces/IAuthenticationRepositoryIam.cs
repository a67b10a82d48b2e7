namespace RALNONO.FundRaising.Interfaces
{
    /// <summary>
    /// The identity service's token fetch; it has no refresh call.
    /// </summary>
    public interface IAuthenticationRepositoryIam : IAuthenticationRepository
    {
    }
}
