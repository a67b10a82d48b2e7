using System.Threading.Tasks;

namespace RALNONO.FundRaising.Android.Controls
{
    /// <summary>
    /// An adapter that runs a swipe action on the item at a position.
    /// </summary>
    public interface IActions
    {
        Task DoActionAsync(HistoryAction action, int position);
    }
}
