/*
 * Web menu entry that shows the bundled MoreHelp.html content, looked up by name through its web
 * base indexer. It reports the Help option, which supplies its title and icon.
 */
using System;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels;
using Newtonsoft.Json;

namespace RALNONO.FundRaising.Models.Menu
{
    public class HelpMenuItem : WebMenuItemBase
    {
        public override Enum MenuOption => Menu.MenuOption.Help;

        public HelpMenuItem(IResourceLocator resourceLocator)
            : base(resourceLocator)
        {
        }

        public override string Html => this["MoreHelp.html"];
    }
}
