/*
 * Seven keyboard kinds numbered 0 to 6, with None as the zero default.
 */
namespace RALNONO.FundRaising
{
    public enum KeyboardType
    {
        None = 0,
        Email = 1,
        Password = 2,
        Number = 3,
        NumberAndPunctuation = 4,
        DecimalNumber = 5,
        PhoneNumber = 6
    }
}
