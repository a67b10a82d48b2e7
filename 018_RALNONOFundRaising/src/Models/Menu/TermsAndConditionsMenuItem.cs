/*
 * Web menu entry that shows the bundled TermsAndConditions.html content, looked up by name through
 * its web base indexer. Its title and icon come from the TermsAndConditions option.
 */
using System;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels;
using Newtonsoft.Json;

namespace RALNONO.FundRaising.Models.Menu
{
    public class TermsAndConditionsMenuItem : WebMenuItemBase
    {
        public TermsAndConditionsMenuItem(IResourceLocator resourceLocator)
            : base(resourceLocator)
        {
        }

        public override Enum MenuOption => Menu.MenuOption.TermsAndConditions;

        public override string Html => this["TermsAndConditions.html"];
    }
}
