/*
 * Tells which message mediums are supported and builds an image name for each medium.
 */
using System;
using RALNONO.FundRaising.Interfaces;

namespace RALNONO.FundRaising.Enums
{
    public static class MessageMediumExtensions
    {
        /// <summary>
        /// Text, Email, Facebook, Twitter and GooglePlus return true; every other medium returns
        /// false.
        /// </summary>
        public static bool IsSupported(this MessageMedium medium)
        {
            switch (medium)
            {
                case MessageMedium.Text:
                case MessageMedium.Email:
                case MessageMedium.Facebook:
                case MessageMedium.Twitter:
                case MessageMedium.GooglePlus:
                    return true;
                default:
                    return false;
            }
        }
        public static string ImageName(this MessageMedium medium)
        {
            var desc = EnumHelper.GetEnumDescription(medium);

            // The image name is share_ followed by the lower-cased description, or by the
            // lower-cased member name when the member has no description; ToLower uses the current
            // culture.
            return "share_" + desc.ToLower();
        }

    }
}
