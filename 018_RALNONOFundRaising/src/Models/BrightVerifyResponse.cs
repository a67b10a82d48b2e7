/*
 * Verification reply whose IsValid is false only for the exact status "invalid", so a null status
 * counts as valid.
 */
namespace RALNONO.FundRaising.Models
{
    public class BrightVerifyResponse
    {
        public string Status { get; set; }

        public bool IsValid => Status != "invalid";
    }
}
