/*
 * Messenger message carrying a latitude and longitude as doubles, fixed at construction by private
 * setters.
 */
using MvvmCross.Plugin.Messenger;

namespace RALNONO.FundRaising.Messages
{
    public class LocationMessage : MvxMessage
    {
        public LocationMessage(object sender, double lat, double lng) : base(sender)
        {
            Lat = lat;
            Lng = lng;
        }

        public double Lat { get; private set; }
        public double Lng { get; private set; }
    }
}
