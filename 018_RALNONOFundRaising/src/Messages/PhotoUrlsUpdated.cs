/*
 * Messenger message carrying a list of photo URLs; the list reference is stored as given.
 */
using System.Collections.Generic;
using MvvmCross.Plugin.Messenger;

namespace RALNONO.FundRaising.Messages
{
    public class PhotoUrlsUpdated : MvxMessage
    {
        public PhotoUrlsUpdated(object sender, List<string> urls) : base(sender)
        {
            Urls = urls;
        }

        public List<string> Urls { get; set; }
    }
}
