namespace Plugin.Media.Abstractions
{
    /// <summary>
    /// Quality of a recorded video.
    /// </summary>
    public enum VideoQuality
    {
        Low,
        Medium,
        High
    }
}
