/*
 * Grades a password from Invalid, value 0, up to Strong, value 3.
 */
namespace RALNONO.FundRaising.Helper
{
    public enum PasswordStrengthMeasure
    {
        Invalid,
        Weak,
        Good,
        Strong
    }
}
