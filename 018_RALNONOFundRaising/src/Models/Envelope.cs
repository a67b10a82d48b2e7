/*
 * SQLite row holding header, body and footer text, linked to a MessageTemplateDetail by foreign
 * key, with an auto-increment Id. Clone makes a shallow copy that keeps the same Id, and since the
 * fields are strings and an int, the copy is independent.
 */
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace RALNONO.FundRaising.Models
{
    public class Envelope
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [ForeignKey(typeof(MessageTemplateDetail))]
        public string MessageTemplateDetailId { get; set; }
        public string Header { get; set; }
        public string Body { get; set; }
        public string Footer { get; set; }

        public Envelope Clone()
        {
            return (Envelope)this.MemberwiseClone();
        }
    }
}
