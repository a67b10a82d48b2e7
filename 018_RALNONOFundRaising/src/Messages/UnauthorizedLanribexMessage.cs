/*
 * Messenger message identifying only its sender.
 */
using MvvmCross.Plugin.Messenger;

namespace RALNONO.FundRaising.Messages
{
    public class UnauthorizedLanribexMessage : MvxMessage
    {
        public UnauthorizedLanribexMessage(object sender) : base(sender) { }
    }
}
