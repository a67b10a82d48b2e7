/*
 * Messenger message carrying one new photo URL; each message logs that URL at trace level through
 * the MvvmCross log host when it is built.
 */
using Microsoft.Extensions.Logging;
using MvvmCross.Logging;
using MvvmCross.Plugin.Messenger;

namespace RALNONO.FundRaising.Messages
{
    public class PhotoUrlUpdated : MvxMessage
    {
        public PhotoUrlUpdated(object sender, string url) : base(sender)
        {
            Url = url;

            MvxLogHost.GetLog<PhotoUrlUpdated>().LogTrace("New photo url is: {0}", url);
        }

        public string Url { get; set; }
    }
}
