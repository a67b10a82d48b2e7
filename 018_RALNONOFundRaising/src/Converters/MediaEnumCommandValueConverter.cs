/*
 * Command converter that parses its parameter text as a MediaType value.
 */
using Enums = RALNONO.FundRaising.Enums;

namespace RALNONO.FundRaising.Converters
{
    public class MediaEnumCommandValueConverter : EnumCommandValueConverter<Enums.MediaType>
    {
    }
}
