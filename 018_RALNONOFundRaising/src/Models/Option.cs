/*
 * Selectable label and value pair; ToString returns Label for display in lists.
 */
namespace RALNONO.FundRaising.Models
{
    public class Option
    {
        public string Label { get; set; }
        public string Value { get; set; }
        public bool Selected { get; set; }
        public override string ToString()
        {
            return Label;
        }
    }
}
