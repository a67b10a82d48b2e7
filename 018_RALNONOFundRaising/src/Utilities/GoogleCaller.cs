/*
 * Runs one Google API call as a template. CallAsync awaits the subclass's CallGoogleAsync and
 * passes the raw response to its Process. Any exception from either step is reported as handled
 * through IInstrument, and null is returned instead. The static helpers pick names out of
 * geocoding address components and build the app's address model from them.
 */
using RALNONO.FundRaising.Interfaces;
using GoogleApi.Entities.Common;
using GoogleApi.Entities.Common.Enums;
using MvvmCross;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Utilities
{
	public abstract class GoogleCaller<TResult, TResponse>
		where TResult : class
	{
		public async Task<TResult> CallAsync()
		{
			// TResult is a reference type, so this is null and stays null if either step throws.
			TResult result = default(TResult);
			try
			{
				TResponse response = await CallGoogleAsync();
				result = Process(response);
			}
			catch (Exception e)
			{
				Mvx.IoCProvider.Resolve<IInstrument>().ReportHandled(e);
			}
			return result;
		}

		internal abstract Task<TResponse> CallGoogleAsync();

		protected abstract TResult Process(TResponse response);

		/// <summary>
		/// Marks a Json.NET deserialization error as handled, so deserializing goes on past the
		/// faulty member.
		/// </summary>
		public static void HandleDeserializationError(object sender, ErrorEventArgs errorArgs)
		{
			errorArgs.ErrorContext.Handled = true;
		}

        /// <summary>
        /// Takes the first component whose types include the given type, or null when none does.
        /// </summary>
        protected static string GetLongName(IEnumerable<AddressComponent> components, AddressComponentType componentType) =>
		       components.FirstOrDefault(e => e.Types.Any(t => t == componentType))?.LongName;

        protected static string GetShortName(IEnumerable<AddressComponent> components, AddressComponentType componentType) =>
               components.FirstOrDefault(e => e.Types.Any(t => t == componentType))?.ShortName;

        /// <summary>
        /// Checks components in their own order, not the array's, e.g. a Sublocality listed before
        /// the Locality supplies the city.
        /// </summary>
        protected static string GetLongName(IEnumerable<AddressComponent> components, AddressComponentType[] componentTypes) =>
               components.FirstOrDefault(e => e.Types.Any(t => componentTypes.Contains(t)))?.LongName;

        /// <summary>
        /// Street1 is the street number and route; name stands in for it only when the components
        /// hold neither. The state and country are short names (e.g. "IL", "US").
        /// </summary>
        protected static Models.AddressWithPostalCode ToAddress(string name, IEnumerable<AddressComponent> components, string placeId)
        {
            // Trim drops the stray space when only one part exists, e.g. " Main St" becomes "Main
            // St"; with neither, the string is empty.
            var street1 = $"{GetLongName(components, AddressComponentType.StreetNumber)} {GetLongName(components, AddressComponentType.Route)}".Trim();

            return new Models.AddressWithPostalCode
            {
                Street1 = string.IsNullOrEmpty(street1) ? name : street1,
                Street2 = string.Empty,
                City = GetLongName(components, new[] { AddressComponentType.Locality, AddressComponentType.PostalTown, AddressComponentType.Sublocality }),
                State = GetShortName(components, AddressComponentType.AdministrativeAreaLevel1),
                PostalCode = GetLongName(components, AddressComponentType.PostalCode),
                Country = GetShortName(components, AddressComponentType.Country),
                PlaceId = placeId
            };
        }
    }
}
