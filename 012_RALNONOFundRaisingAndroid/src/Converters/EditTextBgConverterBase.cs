/*
 * Builds the state-dependent border backgrounds shared by the edit-text converters.
 * GetStateListDrawable picks one of three layered drawables by view state. CreateLayeredDrawable
 * paints each one as a colored rectangle under a white rectangle inset from it, so the color shows
 * only as a frame. Subclasses supply the border color from their bound value, while the disabled
 * color always comes from the theme.
 */
namespace RALNONO.FundRaising.Android.Converters
{
    using global::Android.Graphics;
    using global::Android.Graphics.Drawables;
    using global::Android.Graphics.Drawables.Shapes;
    using global::Android.Util;
    using MvvmCross;
    using MvvmCross.Converters;
    using MvvmCross.Plugin.Color.Platforms.Android;
    using System.Drawing;
    using System.Linq;
    using Color = System.Drawing.Color;

    public abstract class EditTextBgConverterBase<TFrom> : MvxValueConverter<TFrom, Drawable>
    {
        public static StateListDrawable GetStateListDrawable(Color color)
        {
            var stateDrawable = new StateListDrawable();
            var drawable = CreateLayeredDrawable(color, false);
            var focusDrawable = CreateLayeredDrawable(color, true);
            var disabledDrawable = CreateLayeredDrawable(Mvx.IoCProvider.Resolve<Theme.IThemeHelper>().DisabledColor, false);
            // StateListDrawable uses the first state set that matches, so the focused and disabled
            // entries must be added before the wildcard, which catches every other state.
            stateDrawable.AddState(new[] { global::Android.Resource.Attribute.StateEnabled, global::Android.Resource.Attribute.StateFocused }, focusDrawable);
            stateDrawable.AddState(new[] { -global::Android.Resource.Attribute.StateEnabled }, disabledDrawable);
            stateDrawable.AddState(StateSet.WildCard.ToArray(), drawable);
            return stateDrawable;
        }

        protected static LayerDrawable CreateLayeredDrawable(Color color, bool thickBottom)
        {
            var layers = new Drawable[2];
            layers[0] = new PaintDrawable(color.ToNativeColor()) { Shape = new RectShape() };
            layers[1] = new PaintDrawable(Mvx.IoCProvider.Resolve<Theme.IThemeHelper>().WhiteColor.ToNativeColor()) { Shape = new RectShape() };
            var layerDrawable = new LayerDrawable(layers);
            layerDrawable.SetLayerInset(0, 0, 0, 0, 0);
            // Insets are in pixels: the white layer leaves an 8 px colored edge on the left, top
            // and right, and the bottom edge is 16 px when thickBottom is set and 8 px otherwise.
            layerDrawable.SetLayerInset(1, 8, 8, 8, thickBottom ? 16 : 8);
            return layerDrawable;
        }
    }
}
