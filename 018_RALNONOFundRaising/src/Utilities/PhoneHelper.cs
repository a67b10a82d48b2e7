/*
 * Holds one fixed help-line number in two formats, checks entered phone numbers with
 * libphonenumber, and places a tracked help call.
 */
using MvvmCross;
using MvvmCross.Plugin.PhoneCall;
using PhoneNumbers;
using RALNONO.FundRaising.Interfaces;

namespace RALNONO.FundRaising.Utilities
{
    public class PhoneHelper
    {
        private const string AreaCode = "555";
        private const int CountryCode = 1;
        private const string Number = "555-0100";
        private const string Seperator = "-";

        public string NoCountryCode => $"({AreaCode}) {Number}";

        public bool IsValid(string number)
        {
            var phoneNumberUtil = PhoneNumberUtil.GetInstance();
            try
            {
                // Country code 1 maps to region "US". Numbers without a leading '+' are parsed as
                // US numbers; numbers with '+' keep their own country.
                string regionCodeForNumber = phoneNumberUtil.GetRegionCodeForCountryCode(CountryCode);
                return phoneNumberUtil.IsValidNumber(phoneNumberUtil.Parse(number, regionCodeForNumber));
            }
            catch (NumberParseException)
            {
                // Text that cannot be parsed counts as invalid, with no exception.
                return false;
            }
        }

        public void MakePhoneCallAndTrack(IMvxPhoneCallTask phoneCallTask)
        {
            ITracking tracking = Mvx.IoCProvider.Resolve<ITracking>();
            // The view and tap events are sent before the dialer opens, so they are recorded even
            // if the call is not made.
            tracking.SendView("Contact Us", GetType());
            tracking.SendEvent("UX", "Tap", "Call");
            phoneCallTask.MakePhoneCall("Help", WithCountryCode);
        }

        /// <summary>
        /// Gives "1-555-555-0100", while NoCountryCode gives "(555) 555-0100".
        /// </summary>
        public string WithCountryCode => $"{CountryCode}{Seperator}{AreaCode}{Seperator}{Number}";
    }
}
