/*
 * Holds a state's full name and its abbreviation.
 */
using System.Diagnostics.CodeAnalysis;

namespace RALNONO.FundRaising
{
    public class State
    {
        public string Name { get; set; }
        public string Abbreviation { get; set; }

        /// <summary>
        /// Display through ToString shows Abbreviation rather than Name.
        /// </summary>
        public override string ToString()
        {
            return Abbreviation;
        }
    }
}
