/*
 * Typed shortcuts onto the generic ToNative<TKey, TNative> conversion. Each one fixes the key and
 * native types, so a System.Drawing color becomes an Android Color and a string key becomes a
 * Typeface or a Drawable.
 */
namespace RALNONO.FundRaising.Android.Extensions
{
    using global::Android.Graphics;
    using global::Android.Graphics.Drawables;
    using RALNONO.FundRaising.Extensions;

    public static class CacheExtensions
    {
        public static Color ToNative(this System.Drawing.Color key)
        {
            return key.ToNative<System.Drawing.Color, Color>();
        }
        
        public static Typeface ToTypeface(this string key)
        {
            return key.ToNative<string, Typeface>();
        }
        
        public static Drawable ToDrawable(this string key)
        {
            return key.ToNative<string, Drawable>();
        }
    }
}
