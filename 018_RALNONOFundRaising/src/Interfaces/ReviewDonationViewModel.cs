/*
 * Defines a review row of section, label text and untyped value; the two subclasses fix the
 * section to a donation-details or receipt heading so rows can be grouped by Section.
 */
using RALNONO.FundRaising.ViewModels;

namespace RALNONO.FundRaising.Interfaces
{
    public class Review : ViewModelBase
    {
        public Review()
        {
        }

        public Review(string section, string text, object value)
        {
            Text = text;
            Value = value;
            Section = section;
        }

        public string Text { get; set; }
        public object Value { get; set; }
        public string Section { get; set; }
    }

    public class ReviewDetails : Review
    {
        public ReviewDetails(string text, object value) : base("Donation Details", text, value)
        {
        }
    }

    public class ReviewReceipt : Review
    {
        public ReviewReceipt(string text, object value) : base("Receipt", text, value)
        {
        }
    }
}
