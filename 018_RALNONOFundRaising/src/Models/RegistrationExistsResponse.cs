/*
 * Response stating whether a registration already exists.
 */
namespace RALNONO.FundRaising.Models
{
    public class RegistrationExistsResponse : Response
    {
        public bool RegistrationExists { get; set; }
    }
}
