/*
 * Exposes the current EnvironmentType, whether it may change, and an async call that starts the
 * change, and counts as a hidden menu option.
 */
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Interfaces
{
    public interface IAppEnvironment : IHiddenMenuOption
    {
        EnvironmentType EnvironmentType { get; }

        bool CanChangeEnvironmentType { get; }

        Task InitiateChangeEnvironmentTypeAsync();
    }
}
