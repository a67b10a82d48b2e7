/*
 * Stores one message template entry per medium as a SQLite row with a cascaded envelope, plus
 * bindable display values derived from the medium. The SQLite extension attributes link the row to
 * its template, and Clone gives a copy that owns its own envelope.
 */
using System.Drawing;
using System.Linq.Expressions;
using RALNONO.FundRaising.Enums;
using MvvmCross.ViewModels;
using SQLite;
using SQLiteNetExtensions.Attributes;
using System;
using System.Text;

namespace RALNONO.FundRaising.Models
{
    public class MessageTemplateDetail : MvxNotifyPropertyChanged
    {
        [PrimaryKey]
        public string Id { get; set; }

        [ForeignKey(typeof(MessageTemplate))]
        public string TemplateId { get; set; }

        /// <summary>
        /// CascadeOperation.All makes the SQLite extension read, insert and delete the envelope
        /// together with this row.
        /// </summary>
        [OneToOne(CascadeOperations = CascadeOperation.All)]
        public Envelope Template { get; set; }
        public string EventId { get; set; }
        public string ActionLinkText { get; set; }
        public string ActionLinkText2 { get; set; }
        public string ActionLinkTitle { get; set; }
        public string ActionLinkTitle2 { get; set; }

        /// <summary>
        /// Ignore keeps computed and UI-only members like this one out of the table.
        /// </summary>
        [Ignore]
        public string TemplateShareTitle { get { return MediumId.GetEnumDescriptionOther(); } }

        public MessageMedium MediumId { get; set; }
        [Ignore]
        public string ImageName { get { return MediumId.ImageName(); } }

        private Color imageColor;

        [Ignore]
        public Color ImageColor
        {
            get { return imageColor; }
            set
            {
                imageColor = value;
                RaisePropertyChanged(() => ImageColor);
            }
        }

        public bool IsActive { get; set; }
        public string Type { get; set; }

        [Ignore]
        public object Item { get; set; }

        public override string ToString()
        {
            // Builds a single log line with Id, TemplateId, Type, the MediumId enum name and
            // IsActive, each as label and value separated by spaces.
            return new StringBuilder()
                .AppendFormat("Id: {0}", Id)
                .AppendFormat(" TemplateId: {0}", TemplateId)
                .AppendFormat(" Type: {0}", Type)
                .AppendFormat(" MediumId: {0}", MediumId)
                .AppendFormat(" IsActive: {0}", IsActive)
                .ToString();
        }

        public MessageTemplateDetail Clone()
        {
            // MemberwiseClone copies fields shallowly, so Template is replaced with its own clone
            // to keep the two objects from sharing one envelope; a null Template throws here.
            var clone = (MessageTemplateDetail)MemberwiseClone();
            clone.Template = clone.Template.Clone();
            return clone;
        }
    }
}
