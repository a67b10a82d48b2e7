/*
 * Hidden-menu option that decides whether screenshots of sensitive data are allowed.
 */
using RALNONO.FundRaising.Attributes;

namespace RALNONO.FundRaising.Interfaces
{
    public interface ISecurityOptions : IHiddenMenuOption
    {
        bool AllowSensitiveDataScreenshots { get; }
    }
}
