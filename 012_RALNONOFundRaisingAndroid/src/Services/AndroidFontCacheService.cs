/*
 * Maps a theme font name to a Source Sans Pro typeface from the app's font resources, using the
 * injected theme helper to tell regular from bold.
 */
using System;
using Android.Graphics;
using AndroidX.Core.Content;
using AndroidX.Core.Content.Resources;
using RALNONO.FundRaising.Theme;

namespace RALNONO.FundRaising.Android.Services
{
    public class AndroidFontCacheService : RALNONO.FundRaising.Services.Cache.BaseCacheService<string, Typeface>
    {
        readonly IThemeHelper _themeHelper;
        public AndroidFontCacheService(IThemeHelper themeHelper)
        {
            _themeHelper = themeHelper;
        }

        protected override Typeface Convert(string key)
        {
            // Black is the fallback: any key matching neither the helper's regular nor bold font
            // name, null included, gets it.
            int resId = Resource.Font.SourceSansPro_Black; 
            if (key == _themeHelper.RegularFont)
                resId = Resource.Font.SourceSansPro_Regular;
            else if (key == _themeHelper.BoldFont)
                resId = Resource.Font.SourceSansPro_Bold;

            return ResourcesCompat.GetFont(global::Android.App.Application.Context, resId);
        }
    }
}
