/*
 * Command converter that parses its parameter text as a CheckScanSide value.
 */
using Enums = RALNONO.FundRaising.Enums;
namespace RALNONO.FundRaising.Converters
{
    public class ScanSideEnumCommandValueConverter : EnumCommandValueConverter<Enums.CheckScanSide>
    {
    }
}
