/*
 * Turns a shared System.Drawing color into the matching Android native color through the cache
 * base class's Convert hook.
 */
using System;
using System.Drawing;
using MvvmCross.Plugin.Color.Platforms.Android;
using RALNONO.FundRaising.Services.Cache;

namespace RALNONO.FundRaising.Android.Services
{
    public class AndroidColorCacheService : BaseCacheService<Color, global::Android.Graphics.Color>
    {
        protected override global::Android.Graphics.Color Convert(Color key)
        {
            return key.ToNativeColor();
        }
    }
}
