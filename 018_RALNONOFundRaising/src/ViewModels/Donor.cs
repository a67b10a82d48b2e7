/*
 * Donor kinds that decide how the donor name fields are labelled and combined into a full name. A
 * business uses only the last-name field and hides first name, while an individual shows both and
 * joins them.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using Xamarin.Essentials;

namespace RALNONO.FundRaising.ViewModels
{
    public abstract class Donor
    {
        public abstract string ConstituentType { get; }
        public abstract bool IsFirstNameVisible { get; }
        public abstract string Label { get; }
        internal abstract string GetFullName(string first, string last);

        public abstract DonorType DonorType { get; }
    }

    public class DonorBusiness : Donor
    {
        /// <summary>
        /// The first name is ignored; the last-name field holds the business name.
        /// </summary>
        internal override string GetFullName(string first, string last)
        {
            return last.HtmlDecode();
        }

        public override string ConstituentType => "Business";
        public override bool IsFirstNameVisible => false;
        public override string Label => "Business Name";
        public override DonorType DonorType => DonorType.Business;
    }
    public class DonorIndividual : Donor
    {
        public override string ConstituentType => string.Empty;
        public override bool IsFirstNameVisible => true;
        /// <summary>
        /// For example, "Ann" and "Lee" give "Ann Lee" before decoding; an empty first name leaves
        /// a leading space.
        /// </summary>
        internal override string GetFullName(string first, string last)
        {
            return $"{first} {last}".HtmlDecode();
        }

        public override string Label => "Last Name";
        public override DonorType DonorType => DonorType.Individual;
    }
}
