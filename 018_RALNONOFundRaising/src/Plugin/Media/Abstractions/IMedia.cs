using System.Threading.Tasks;

namespace Plugin.Media.Abstractions
{
    /// <summary>
    /// Takes or picks a photo; the platform supplies the implementation.
    /// </summary>
    public interface IMedia
    {
        /// <summary>
        /// Must be awaited before the other members are used.
        /// </summary>
        Task<bool> Initialize();

        bool IsCameraAvailable { get; }

        bool IsPickPhotoSupported { get; }

        /// <summary>
        /// Gives null when the user cancels.
        /// </summary>
        Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null);

        /// <summary>
        /// Gives null when the user cancels.
        /// </summary>
        Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options);
    }
}
