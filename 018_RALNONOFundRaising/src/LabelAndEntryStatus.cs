/*
 * Three states; only None is numbered explicitly, so Warn is 1 and Error is 2.
 */
namespace RALNONO.FundRaising
{
    public enum LabelAndEntryStatus
    {
        None = 0, Warn, Error
    }
}
