/*
 * Builds string-to-string parameter dictionaries for login and registration calls. The site login
 * dictionary starts from the base login dictionary, which holds only the include list, and then
 * adds the credentials. The registration dictionary embeds the profile as a JSON string, not as
 * nested entries.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RALNONO.FundRaising.Helper
{
    public static class LanribexHelper
    {
        public static Dictionary<string, string> GetLoginDictionary()
        {
            var retVal = new Dictionary<string, string>();
            // Each call returns a new dictionary, so callers such as GetSiteLoginDictionary can
            // add keys without affecting other callers.
            retVal.Add("include", "loginIDs,profile,data");
            return retVal;
        }
        public static Dictionary<string, string> GetSiteLoginDictionary(string username, string password)
        {
            var retVal = GetLoginDictionary();
            retVal.Add("loginID", username);
            retVal.Add("password", password);
            return retVal;
        }
        public static Dictionary<string, string> GetRegistrationDictionary(string firstName, string lastName, string email)
        {
            // The profile dictionary is serialized to a JSON object whose keys are email,
            // firstName and lastName, and that whole string becomes the value under "profile".
            var profile = JsonConvert.SerializeObject(GetProfile(email, firstName, lastName));
            var retVal = new Dictionary<string, string>();
            retVal.Add("email", email);
            retVal.Add("finalizeRegistration", "true");
            retVal.Add("profile", profile);
            return retVal;
        }
        public static Dictionary<string, string> GetProfile(string email, string firstName, string lastName)
        {
            var retVal = new Dictionary<string, string>();
            retVal.Add("email", email);
            retVal.Add("firstName", firstName);
            retVal.Add("lastName", lastName);
            return retVal;
        }
    }
}
