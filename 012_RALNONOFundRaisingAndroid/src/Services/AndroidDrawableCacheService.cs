/*
 * Resolves an image file name to a drawable resource in this app's package, returning null for
 * empty names or names with no matching resource.
 */
using System;
using Android.Graphics.Drawables;
using AndroidX.Core.Content;

namespace RALNONO.FundRaising.Android.Services
{
    public class AndroidDrawableCacheService : RALNONO.FundRaising.Services.Cache.BaseCacheService<string, Drawable>
    {        
        protected override Drawable Convert(string key)
        {
            if (string.IsNullOrEmpty(key))
                return null;
            
            var packageName = global::Android.App.Application.Context.PackageName;

            // The extension is cut at the last dot and the rest lowercased, so "Icon.png" looks up
            // "icon"; a name with no dot is used as given, case included.
            int index = key.LastIndexOf(".");
            if (index >= 0)
            {
                key = key.Substring(0, index).ToLower();
            }

            var resId = global::Android.App.Application.Context.Resources.GetIdentifier(key, "drawable", packageName);
            if (resId == 0)
                return null;

            return ContextCompat.GetDrawable(global::Android.App.Application.Context, resId);
        }
    }
}
