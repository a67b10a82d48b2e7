/*
 * Defines the app's custom URL scheme, the query-parameter key names, and a table linking
 * destination view models to the parameter types they take. Routes are built as the scheme, then
 * "://", then a page key.
 */
using System;
using System.Collections.Generic;

using RALNONO.FundRaising.ViewModels.AppBoy;
using RALNONO.FundRaising.ViewModels.ParameterTypes;

namespace RALNONO.FundRaising
{
    public class URLRouting
    {
        public const string Scheme = "fundraising";
        public const string UrlParamKey = "url";
        public const string SelectParamKey = "select";
        public const string SubItemParamKey = "subItem";
        public const string RegisterForPushParamKey = "registerForPush";
        public const string MediaTypeParamKey = "mediaType";
        public const string CanEditParamKey = "edit";
        public const string TemplateParamKey = "template";
        public const string MediumParamKey = "medium";
        public const string OptionParamKey = "option";
        public const string AskLocationPermissionKey = "askLocationPermission";
        public const string HomePageKey = "Home";
        public const string HomeRoute = Scheme + "://" + HomePageKey;


        /// <summary>
        /// Both send-message view models map to SendMessagesParameter. A view model missing from
        /// this table has no entry, so looking it up with the indexer throws KeyNotFoundException.
        /// </summary>
        public static IDictionary<Type, Type> PageParameterTypeLookup = new Dictionary<Type, Type>()
        {
            {typeof(NotificationsViewModel), typeof(NotificationsParameter)},
            {typeof(ViewModels.SendMessagesFundraiseViewModel), typeof(SendMessagesParameter)},
            {typeof(ViewModels.SendMessagesInviteViewModel), typeof(SendMessagesParameter)},
            {typeof(ViewModels.DonationsViewModel), typeof(DonationsParameter)},
            {typeof(ViewModels.MoreViewModel), typeof(MoreParameter)},
            {typeof(ViewModels.FundraiseViewModel), typeof(PaymentTypeParameter)},
            {typeof(ViewModels.MyProfileViewModel), typeof(PersonalTeamPageParameter)},
            {typeof(ViewModels.HomeViewModel), typeof(HomeParameter)}
        };

        public static string GetUrlRoute(string pageKey)
        {
            return Scheme + "://" + pageKey;
        }
    }
}
