/*
 * Exposes a read-only title string.
 */
namespace RALNONO.FundRaising.Interfaces
{
    public interface ITitle
    {
        string Title { get; }
    }
}
