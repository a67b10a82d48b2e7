/*
 * Converts density-independent units to whole pixels using the display's dpi over the 160 dpi
 * baseline. The Dp overloads pass their int as the dp value, and the one without a context uses
 * the application context.
 */
namespace RALNONO.FundRaising.Android.Extensions
{
    using global::Android.Content;
    using Application = global::Android.App.Application;

    public static class ContextExtensions
    {
        public static int DpToPixel(this Context context, float dp) {
            // The product is truncated toward zero: at 420 dpi, 10 dp is 10 × 2.625 = 26.25, which
            // gives 26 px.
            return (int) (dp * ((int) context.Resources.DisplayMetrics.DensityDpi / 160f)); 
        }
        
        public static int Dp (
            this int pixels,
            Context context) 
            => DpToPixel(context, pixels);

        public static int Dp(this int pixels) 
            => Dp(pixels, Application.Context);
    }
}
