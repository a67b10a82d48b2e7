namespace Plugin.Media.Abstractions
{
    /// <summary>
    /// Options for taking a photo with the camera.
    /// </summary>
    public class StoreCameraMediaOptions : StoreMediaOptions
    {
        public bool RotateImage { get; set; } = true;
    }
}
