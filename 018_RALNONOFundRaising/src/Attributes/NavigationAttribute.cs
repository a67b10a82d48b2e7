/*
 * Class-level attribute carrying navigation settings for a screen: title, child flag, top bar and
 * back button flags, an MvxName and a back command.
 */
using System;
using RALNONO.FundRaising.Interfaces;
using MvvmCross.Commands;

namespace RALNONO.FundRaising.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    class NavigationAttribute : Attribute, INavigationInfo
    {
        public NavigationAttribute(string title = null)
        {
            Title = title;
        }

        public string Title { get; set; }
        public bool IsChild { get; set; } = false;
        public bool HasTopBar { get; set; } = true;
        public bool NoBackButton { get; set; }

        public string MvxName { get; set; }

        /// <summary>
        /// Only a screen that is not a child may change the top bar; the value is the negation of
        /// IsChild.
        /// </summary>
        public bool CanChangeTopBar => !IsChild;
        
        public IMvxCommand BackAction { get; set; }
    }
}
