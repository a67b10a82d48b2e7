using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Models.Menu.Interfaces;
using RALNONO.FundRaising.ViewModels.HomeMenu;

namespace RALNONO.FundRaising.Interfaces
{
    /// <summary>
    /// A hidden menu option whose flag governs screenshots of sensitive screens.
    /// </summary>
    public interface ISecurityOptions : IHiddenMenuOption
    {
        bool AllowSensitiveDataScreenshots { get; }
    }
}
