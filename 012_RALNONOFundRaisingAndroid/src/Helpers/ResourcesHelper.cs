/*
 * Gives the loading layout, its progress bar, text and retry button, and the black color, as
 * static properties that read the generated Resource constants on each access.
 */
namespace RALNONO.FundRaising.Android.Helpers
{
    /// <summary>
    /// The resources the loading layouts use by default.
    /// </summary>
    public static class ResourcesHelper
    {
        public static int LoadingFrameLayoutTemplateId => Resource.Layout.loading_view;
        public static int LoadingViewProgressBarId => Resource.Id.loading_view_progress;
        public static int LoadingViewTextViewId => Resource.Id.loading_view_text;
        public static int LoadingViewNoInternetButtonId => Resource.Id.loading_view_retry;
        public static int BlackColorId => Resource.Color.black;
    }
}
