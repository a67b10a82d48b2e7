namespace Plugin.Media.Abstractions
{
    /// <summary>
    /// Specifies the device type to recommend the picture should be taken on.
    /// </summary>
    public enum CameraDevice
    {
        /// <summary>
        /// Rear is zero, so it is the default when no device is chosen.
        /// </summary>
        Rear,
        Front
    }
}
