/*
 * Password reset response carrying only the common response fields.
 */
namespace RALNONO.FundRaising.Models
{
    public class PasswordResetResponse : Response
    {
    }
}
