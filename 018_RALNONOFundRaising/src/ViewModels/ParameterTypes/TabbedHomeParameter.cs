/*
 * A navigation parameter for the tabbed home screen, with no data of its own beyond ParameterBase.
 */
namespace RALNONO.FundRaising.ViewModels.ParameterTypes
{
    public class TabbedHomeParameter : ParameterBase
    {
        public TabbedHomeParameter()
        {
        }
    }
}
