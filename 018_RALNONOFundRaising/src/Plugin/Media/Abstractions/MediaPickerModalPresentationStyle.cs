namespace Plugin.Media.Abstractions
{
    /// <summary>
    /// Modal presentation style to use when presenting UI modally.
    /// </summary>
    public enum MediaPickerModalPresentationStyle
    {
        /// <summary>
        /// FullScreen is zero, so it is the default style.
        /// </summary>
        FullScreen,
        OverFullScreen
    }
}
