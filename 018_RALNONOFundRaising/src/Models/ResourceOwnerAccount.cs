/*
 * Account details returned for a resource owner: uid, user name, email, name and mailing address.
 */
namespace RALNONO.FundRaising.Models
{
    public class ResourceOwnerAccount
    {
        public string UID { get; set; }
        public string Username { get; set; }
        public string EmailAddress { get; set; }
        public LoginDataName Name { get; set; }
        public AddressWithZip MailingAddress { get; set; }
    }
}
