/*
 * Holds a settable hint that describes the next tab to show.
 */
using RALNONO.FundRaising.Presentation;

namespace RALNONO.FundRaising.ViewModels
{
    public interface INextTab
    {
        ShowTabHintBase Next { get; set; }
    }
}
