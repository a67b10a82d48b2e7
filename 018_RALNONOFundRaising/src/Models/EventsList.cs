/*
 * An empty class with no members; it carries no data of its own.
 */
namespace RALNONO.FundRaising.Models
{
    public class EventsList
    {
    }
}
