/*
 * Holds a company id and name pair; the name is stored raw and HTML-decoded on every read, so
 * ToString and bindings show decoded text.
 */
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Models;

namespace RALNONO.FundRaising.Interfaces
{
    public class CompanySummaryRecord
    {
        string _companyName;

        public string CompanyId { get; set; }

        public string CompanyName
        {
            // A null stored name stays null instead of being decoded.
            get => _companyName?.HtmlDecode();
            set => _companyName = value;
        }

        public CompanySummaryRecord()
        {

        }

        public CompanySummaryRecord(string companyId, string companyName)
        {
            CompanyId = companyId;
            _companyName = companyName;
        }

        public override string ToString()
        {
            return CompanyName;
        }
    }
}
