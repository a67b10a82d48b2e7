/*
 * ZIP code entry for mail receipts that, when a valid ZIP is entered, looks up its city and state
 * in the background and writes them into the parent's City and State entries.
 */
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Models;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.ViewModels
{
    public class MailingZipViewModel : FiveDigitZipViewModel
    {
        private readonly IGeolocationHelper _geolocationHelper;
        public ReceiptViaMailViewModel Parent { get; set; }
        private bool _bypassGeolocate;

        public MailingZipViewModel(IGeolocationHelper geolocationHelper)
        {
            _geolocationHelper = geolocationHelper;
        }

        protected override void OnEntryReallyChanged()
        {
            base.OnEntryReallyChanged();
            // Skips the lookup while search-on-change is off, during EntryBypassGeoLocate, or for
            // empty or invalid entries.
            if (SearchWhenValueChanges && !_bypassGeolocate && !Entry.IsNullOrEmpty() && IsValid(Entry))
            {
                Task.Run(() => GetCityStateFromZipAsync());
            }
        }

        private async Task GetCityStateFromZipAsync()
        {
            var addressJustCityAndState = await _geolocationHelper.GetAddressAsync(new AddressWithPostalCode { ZipBase = Entry });
            // Nothing is filled unless the lookup returns both a city and a state; missing parent
            // fields are skipped one by one.
            if (addressJustCityAndState?.HasCityAndState == true)
            {
                if (Parent?.City is not null) Parent.City.Entry = addressJustCityAndState.City;
                if (Parent?.State is not null) Parent.State.Entry = addressJustCityAndState.State;
            }
        }

        internal void EntryBypassGeoLocate(string zip)
        {
            _bypassGeolocate = true;
            Entry = zip;
            _bypassGeolocate = false;
        }
    }
}
