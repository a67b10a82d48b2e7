/*
 * Messenger message carrying a scanned card's SecureCardInfo, set once at construction.
 */
using RALNONO.FundRaising.Models;
using MvvmCross.Plugin.Messenger;

namespace RALNONO.FundRaising.Messages
{
    public class CardScannedMessage : MvxMessage
    {
        public CardScannedMessage(object sender, SecureCardInfo cardInfo) : base(sender)
        {
            CardInfo = cardInfo;
        }

        public SecureCardInfo CardInfo { get; private set; }
    }
}
