/*
 * Backs a street-address field with place autocomplete. Each text change updates Entry and Street1
 * and, when the text is not blank, fetches predictions from IGeolocationHelper into Suggestions.
 * Picking a suggestion resolves its place id to a full address. That address fills the street here
 * and City, State and Zip on the parent ReceiptViaMailViewModel, so Parent must be set before
 * these paths run. A lookup result is applied only if the text has not changed since the lookup
 * started, so a slow answer cannot overwrite newer suggestions.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using GoogleApi.Entities.Places.Common;
using Microsoft.Extensions.Logging;

namespace RALNONO.FundRaising.ViewModels
{
    public class AddressViewModel : NameLimitViewModel, IAutoSuggest<PredictionHolder>
    {
        ObservableCollection<PredictionHolder> _suggestions;
        object _selectedObject;
        string _currentTextHint;
        private readonly IGeolocationHelper _geolocationHelper;
        private string _street1;

        public override string Tag => "Address";

        public AddressViewModel(IGeolocationHelper geolocationHelper)
        {
            _geolocationHelper = geolocationHelper;
        }

        /// <summary>
        /// The field is optional only when the base allows it and the parent reports IsEmpty; once
        /// the parent is not empty, the address becomes required.
        /// </summary>
        public override bool EntryOptional => base.EntryOptional && Parent.IsEmpty;

        /// <summary>
        /// Clears only the parent's city, state and zip; this field's own Entry and Street1 are
        /// left unchanged.
        /// </summary>
        public void Clear()
        {
            Parent.City.Entry = "";
            Parent.State.Entry = "";
            Parent.Zip.Entry = "";
        }


        public ObservableCollection<PredictionHolder> Suggestions
        {
            get { return _suggestions;  }
            set { _suggestions = value; RaisePropertyChanged(() => Suggestions); }
        }


        public object SelectedObject
        {
            get
            {
                return _selectedObject;
            }
            set
            {
                _selectedObject = value;
                RaisePropertyChanged(() => SelectedObject);
                // A non-null selection starts the address lookup on the thread pool without
                // awaiting it, so the setter returns before any field is filled.
                if (_selectedObject != null)
                {
                    PredictionHolder prediction = _selectedObject as PredictionHolder;
                    Task.Run(() => SetPredictionAsync(prediction));
                }
            }
        }

        public async Task SetPredictionAsync(PredictionHolder predictionHolder)
        {
            string placeId = predictionHolder.Prediction.PlaceId;
            // The code below reads the returned address directly, so this lookup must return a
            // non-null result.
            AddressWithPostalCode address = await _geolocationHelper.GetAddressByPlaceIdAsync(placeId);
            Log.LogTrace("Address from Places API {0}", address);
            PlaceId = placeId;
            //assign address street, city, state, zip
            Street1 = address.Street1;
            Entry = address.Street1;
            Parent.City.Entry =  address.City;
            Parent.State.Entry = address.State;
            // Zip is set through EntryBypassGeoLocate instead of through its Entry property.
            Parent.Zip.EntryBypassGeoLocate(address.ZipBase);
        }

        public string CurrentTextHint
        {
            get
            {
                return _currentTextHint;
            }

            set
            {
                Log.LogTrace("Partial Text Value Sent {0}", value);
                Entry = value;
                Street1 = value;
                // An empty string sets the hint to null and empties the suggestions without
                // running a lookup.
                if (value == string.Empty)
                {
                    _currentTextHint = null;
                    SetSuggestionsEmpty();
                }
                else
                {
                    _currentTextHint = value;

                    // Text made only of whitespace keeps the hint but skips the lookup; for
                    // example, "  " trims to length 0 and the suggestions are cleared.
                    if (_currentTextHint.Trim().Length < 1)
                    {
                        SetSuggestionsEmpty();
                        return;
                    }

                    // Autocomplete runs without blocking the setter; suggestions fill when it returns.
                    _ = LoadSuggestionsAsync(_currentTextHint);
                }
            }
        }

        private async Task LoadSuggestionsAsync(string hint)
        {
            IEnumerable<Prediction> predictions;
            try
            {
                predictions = await _geolocationHelper.GetAutoCompleteListAsync(hint);
            }
            catch (Exception ex)
            {
                Log.LogWarning(ex, "Autocomplete lookup failed");
                // A failed lookup is logged and handled as if there were no predictions, so the
                // list is cleared.
                predictions = null;
            }
            // Drops stale results. For example, after typing "12" then "123", predictions for "12"
            // that arrive after the change are ignored.
            if (hint != _currentTextHint)
                return;
            if (predictions != null && predictions.Any())
            {
                var list = CreatePredictionHolderList(predictions);
                Suggestions = new ObservableCollection<PredictionHolder>(list);
            }
            else
            {
                SetSuggestionsEmpty();
            }
        }

        List<PredictionHolder> CreatePredictionHolderList(IEnumerable<Prediction> predictions)
        {
            var list = new List<PredictionHolder>();
            predictions.ToList().ForEach(p => list.Add(new PredictionHolder(p)));
            return list;
        }

        void SetSuggestionsEmpty()
        {
            // A new empty collection is assigned instead of clearing the old one, so the
            // Suggestions property change is raised for bound views.
            Suggestions = new ObservableCollection<PredictionHolder>();
        }

        public override KeyboardType KeyboardType => KeyboardType.None;

        public string PlaceId { get; private set; }
        public ReceiptViaMailViewModel Parent { get; set; }

        public string Street1
        {
            get { return _street1; }

            set
            {
                _street1 = value; 
                RaisePropertyChanged(() => Street1);
            }
        }
    }
}
