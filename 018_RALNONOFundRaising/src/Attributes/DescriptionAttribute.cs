/*
 * Attaches a display text, and optionally an alternative text, to a member; EnumHelper reads these
 * from enum fields, and with the one-argument constructor DescriptionOther stays null.
 */
using System;

namespace RALNONO.FundRaising.Attributes
{
    public class DescriptionAttribute : Attribute
    {
        public DescriptionAttribute(string description)
        {
            Description = description;
        }
        public DescriptionAttribute(string description, string descriptionOther)
        {
            Description = description;
            DescriptionOther = descriptionOther;
        }

        public string Description { get; set; }
        public string DescriptionOther { get; set; }
    }
}
