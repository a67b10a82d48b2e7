namespace Plugin.Media.Abstractions
{
    /// <summary>
    /// Options for picking a photo from the gallery.
    /// </summary>
    public class PickMediaOptions
    {
        public bool RotateImage { get; set; } = true;

        public bool SaveMetaData { get; set; } = true;
    }
}
