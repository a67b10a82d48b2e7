/*
 * Attribute that carries a navigation word plus flags for hiding the back button and marking child
 * screens.
 */
using System;

namespace RALNONO.FundRaising.Attributes
{
	public class Navigation : Attribute
    {
        public Navigation(string navWord)
        {
            NavWord = navWord;
        }

        public string NavWord { get; }
        
        public bool NoBackButton { get; set; }


        public bool IsChild { get; set; } 
    }
}
