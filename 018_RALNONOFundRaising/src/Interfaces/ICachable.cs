/*
 * Pairs a settable Shared state with a SetShared method.
 */
using RALNONO.FundRaising.Enums;

namespace RALNONO.FundRaising.Interfaces
{
    public interface ICachable
    {
        void SetShared();

        Enums.Shared Shared { get; set; }
    }
}
