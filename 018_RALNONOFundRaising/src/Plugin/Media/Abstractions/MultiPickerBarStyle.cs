/*
 * Bar styles for the multi picker.
 */
namespace Plugin.Media.Abstractions
{
    public enum MultiPickerBarStyle
    {
        Default,
        Black,
        /// <summary>
        /// BlackOpaque is an alias of Black, so both have the value 1 and BlackTranslucent becomes
        /// 2.
        /// </summary>
        BlackOpaque = Black,
        BlackTranslucent
    }
}
