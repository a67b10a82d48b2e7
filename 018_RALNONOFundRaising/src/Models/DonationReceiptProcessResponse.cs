namespace RALNONO.FundRaising.Models
{
    public class DonationReceiptProcessResponse : Response
    {
        /// <summary>
        /// Identifier of the processed receipt image.
        /// </summary>
        public string ImageCorellationId { get; set; }
    }
}
