/*
 * Web menu entry that points at the FAQ page address from the shared URL constants. It reports the
 * Help option, so its title and icon come from that enum value.
 */
using System;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels;
using Newtonsoft.Json;

namespace RALNONO.FundRaising.Models.Menu
{
    public class FaqMenuItem : WebMenuItemBase
    {
        public FaqMenuItem(IResourceLocator resourceLocator)
            : base(resourceLocator)
        {
        }

        public override Enum MenuOption => Menu.MenuOption.Help;

        public override string Url => Urls.FaqPage;
    }
}
