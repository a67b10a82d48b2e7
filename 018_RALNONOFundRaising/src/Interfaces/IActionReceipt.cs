/*
 * Adds a settable correlation id and donor email to IAction's Suffix.
 */
namespace RALNONO.FundRaising.Interfaces
{
    public interface IActionReceipt : IAction
    {
        string CorellationId { get; set; }

        string DonorEmail { get; set; }
    }
}
