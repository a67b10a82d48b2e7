/*
 * Web menu entry whose address is the libraries-used file path from the injected resource locator.
 * It is reported under the Help option, which supplies its title and icon.
 */
using System;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels;
using Newtonsoft.Json;

namespace RALNONO.FundRaising.Models.Menu
{
    public class LibrariesUsedMenuItem : WebMenuItemBase
    {
        public LibrariesUsedMenuItem(IResourceLocator resourceLocator)
            : base(resourceLocator)
        {
        }

        public override Enum MenuOption => Menu.MenuOption.Help;

        public override string Url => ResourceLocator.GetLibrariesUsedFilePath;
    }
}
