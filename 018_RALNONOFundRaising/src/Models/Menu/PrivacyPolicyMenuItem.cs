/*
 * Web menu entry that points at the privacy policy page address from the shared URL constants. Its
 * PrivacyPolicy option supplies the title and icon through the enum description helpers.
 */
using System;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels;
using Newtonsoft.Json;

namespace RALNONO.FundRaising.Models.Menu
{
    public class PrivacyPolicyMenuItem : WebMenuItemBase
    {
        public PrivacyPolicyMenuItem(IResourceLocator resourceLocator)
            : base(resourceLocator)
        {
        }

        public override string Url => Urls.PrivacyPolicyPage;

        public override Enum MenuOption => Menu.MenuOption.PrivacyPolicy;
    }
}
