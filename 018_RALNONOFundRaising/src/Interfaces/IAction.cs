/*
 * Exposes a read-only Suffix string, which IActionReceipt builds on.
 */
namespace RALNONO.FundRaising.Interfaces
{
    public interface IAction
    {
        string Suffix { get; }
    }
}
