/*
 * Refit interface that searches companies by name prefix, sending the search text as the
 * company_name_prefix query value and returning a list of DTDCompany.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Refit;
using RALNONO.FundRaising.Models.DoubleTheDonation;

namespace RALNONO.FundRaising.Interfaces
{
    public interface IDTDApi
    {
        [Get("/api/360matchpro/v1/search_by_company_prefix")]
        Task<List<DTDCompany>> SearchCompanies([AliasAs("company_name_prefix")] string search);
    }
}
