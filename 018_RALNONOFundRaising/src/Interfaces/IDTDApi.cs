/*
 * Declares a Refit GET that puts the search text into the path and deserializes the JSON reply
 * into a list of DTDCompany.
 */
using RALNONO.FundRaising.Models.DoubleTheDonation;
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Interfaces
{
    public interface IDTDApi
    {
        [Get("/companies/search/{search}")]
        [Headers("Accept: application/json")]
        Task<List<DTDCompany>> SearchCompanies(string search);
    }
}
