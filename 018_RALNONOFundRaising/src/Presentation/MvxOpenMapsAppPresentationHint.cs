/*
 * Carries a Coordinate inside an MvvmCross presentation hint, so a presenter that receives it can
 * read the target Location.
 */
using RALNONO.FundRaising.Models;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.Presentation
{
    public class MvxOpenMapsAppPresentationHint : MvxPresentationHint
    {
        public Coordinate Location { get; set; }

        public MvxOpenMapsAppPresentationHint(Coordinate latLong) : base(null)
        {
            Location = latLong;
        }
    }
}
