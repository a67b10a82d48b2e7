/*
 * Minimal event identity: a settable event id and name.
 */
namespace RALNONO.FundRaising.ViewModels
{
    public interface IEventViewModel
    {
        string EventId { get; set; }
        string Name { get; set; }
    }
}
