// Stand-in for Plugin.Media's platform implementation: taking or picking a photo asks the person at the screen for
// an image file (through PhotoScreen, which the Android stand-in or a launcher answers); cancelling gives null.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;

namespace Plugin.Media
{
    public class MediaImplementation : IMedia
    {
        public Task<bool> Initialize() => Task.FromResult(true);

        /// <summary>True when this machine has a video capture device.</summary>
        public bool IsCameraAvailable =>
            Directory.Exists("/dev") && Directory.EnumerateFiles("/dev", "video*").Any();

        /// <summary>Picking a photo is choosing an image file, which this machine can always offer.</summary>
        public bool IsPickPhotoSupported => true;

        public Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null) =>
            PhotoScreen.Ask(PhotoSource.Gallery, options);

        public Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options) =>
            PhotoScreen.Ask(PhotoSource.Camera, options);
    }

    public enum PhotoSource
    {
        Gallery,
        Camera
    }

    /// <summary>A photo request waiting for the person at the screen: Choose a file, or Cancel.</summary>
    public sealed class PendingPhoto
    {
        readonly TaskCompletionSource<MediaFile> _answer = new TaskCompletionSource<MediaFile>(TaskCreationOptions.RunContinuationsAsynchronously);

        internal PendingPhoto(PhotoSource source, object options)
        {
            Source = source;
            Options = options;
        }

        public PhotoSource Source { get; }
        /// <summary>The caller's PickMediaOptions or StoreCameraMediaOptions.</summary>
        public object Options { get; }
        internal Task<MediaFile> Answer => _answer.Task;

        public void Choose(string path)
        {
            if (!File.Exists(path))
                throw new MediaFileNotFoundException(path);
            var fullPath = Path.GetFullPath(path);
            if (_answer.TrySetResult(new MediaFile(() => File.OpenRead(fullPath))))
                PhotoScreen.Remove(this);
        }

        public void Cancel()
        {
            if (_answer.TrySetResult(null))
                PhotoScreen.Remove(this);
        }
    }

    /// <summary>The photo requests now open on the screen.</summary>
    public static class PhotoScreen
    {
        static readonly List<PendingPhoto> _open = new List<PendingPhoto>();

        public static event Action<PendingPhoto> Requested;

        public static IReadOnlyList<PendingPhoto> Open
        {
            get { lock (_open) return _open.ToList(); }
        }

        internal static Task<MediaFile> Ask(PhotoSource source, object options)
        {
            var request = new PendingPhoto(source, options);
            lock (_open) _open.Add(request);
            Requested?.Invoke(request);
            return request.Answer;
        }

        internal static void Remove(PendingPhoto request)
        {
            lock (_open) _open.Remove(request);
        }
    }
}
