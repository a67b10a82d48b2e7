using System;
using System.Runtime.Serialization;

using Plugin.Media.Abstractions;
using MvvmCross;

namespace Plugin.Media
{
    /// <summary>
    /// Implementation for Feature
    /// </summary>
    public class CrossMedia
    {
        /// <summary>
        /// PublicationOnly lets racing first reads each call CreateMedia and keeps the first
        /// result; a thrown exception is not cached, so the next read retries.
        /// </summary>
        static Lazy<IMedia> implementation = new Lazy<IMedia>(() => CreateMedia(), System.Threading.LazyThreadSafetyMode.PublicationOnly);

        /// <summary>
        /// A null resolution surfaces as NotImplementedException instead of returning a null
        /// IMedia.
        /// </summary>
        public static IMedia Current => implementation.Value ?? throw NotImplementedInReferenceAssembly();
        /// <summary>
        /// IMedia must be registered in the container before Current or IsSupported is first read.
        /// </summary>
        static IMedia CreateMedia() => Mvx.IoCProvider.Resolve<IMedia>();
        /// <summary>
        /// This reads the same lazy value, so checking it also triggers resolution.
        /// </summary>
        public static bool IsSupported => implementation.Value != null;

        internal static Exception NotImplementedInReferenceAssembly()
        {
            return new NotImplementedException("This functionality is not implemented in the portable version of this assembly.  You should reference the NuGet package from your main application project in order to reference the platform-specific implementation.");
        }
    }
}

namespace Plugin.Media.Abstractions
{
    /// <summary>
    /// Location
    /// </summary>
    public class Location
    {
        /// <summary>
        /// Gets or sets the latitude.
        /// </summary>
        /// <value>The latitude.</value>
        public double Latitude { get; set; }

        /// <summary>
        /// Gets or sets the longitude.
        /// </summary>
        /// <value>The longitude.</value>
        public double Longitude { get; set; }

        /// <summary>
        /// Gets or sets the altitude.
        /// </summary>
        /// <value>The altitude.</value>
        public double Altitude { get; set; }

        /// <summary>
        /// Gets or sets the horizontal accuracy.
        /// </summary>
        /// <value>The horizontal accuracy.</value>
        public double HorizontalAccuracy { get; set; }

        /// <summary>
        /// Gets or sets the speed.
        /// </summary>
        /// <value>The speed.</value>
        public double Speed { get; set; }

        /// <summary>
        /// Gets or sets the direction.
        /// </summary>
        /// <value>The direction.</value>
        public double Direction { get; set; }

        /// <summary>
        /// Gets or sets the timestamp.
        /// </summary>
        /// <value>The timestamp.</value>
        public DateTime Timestamp { get; set; }
    }

    /// <summary>
    /// On file not found exception
    /// </summary>
    [Serializable]
    public class MediaFileNotFoundException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="T:Plugin.Media.Abstractions.MediaFileNotFoundException"/> class.
        /// </summary>
        /// <param name="path">Path.</param>
        public MediaFileNotFoundException(string path)
            : base("Unable to locate media file at " + path)
        {
            Path = path;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:Plugin.Media.Abstractions.MediaFileNotFoundException"/> class.
        /// </summary>
        /// <param name="path">Path.</param>
        /// <param name="innerException">The inner exception.</param>
        public MediaFileNotFoundException(string path, Exception innerException)
            : base("Unable to locate media file at " + path, innerException)
        {
            Path = path;
        }

        /// <summary>
        /// Gets the path.
        /// </summary>
        /// <value>The path.</value>
        public string Path { get; private set; }

        /// <summary>
        /// Path stays null and the base message is used.
        /// </summary>
        public MediaFileNotFoundException()
        {
        }

        protected MediaFileNotFoundException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }

    /// <summary>
    /// Media permission exception.
    /// </summary>
    public class MediaPermissionException : Exception
    {
        /// <summary>
        /// Gets the permissions.
        /// </summary>
        /// <value>The permissions.</value>
        public string[] Permissions { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:Plugin.Media.Abstractions.MediaPermissionException"/> class.
        /// </summary>
        /// <param name="permissions">Permissions.</param>
        public MediaPermissionException(params string[] permissions)
        {
            // The array is kept as given, and Message joins it.
            Permissions = permissions;
        }

        /// <summary>
        /// Gets the error message.
        /// </summary>
        /// <value>The error message.</value>
        public override string Message
        {
            get
            {
                // For example, ("Camera", "Photos") gives "Camera, Photos permission(s) are
                // required."
                return string.Format("{0} permission(s) are required.", string.Join(", ", Permissions));
            }
        }
    }

    /// <summary>
    /// Media Storage options
    /// </summary>
    public class StoreMediaOptions
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="T:Plugin.Media.Abstractions.StoreMediaOptions"/> class.
        /// </summary>
        protected StoreMediaOptions() { }

        /// <summary>
        /// Gets or sets the directory.
        /// </summary>
        /// <value>The directory.</value>
        public string Directory { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }
    }

    /// <summary>
    /// StorePickerMediaOPtions
    /// </summary>
    public class StorePickerMediaOptions : StoreMediaOptions
    {
        public bool MultiPicker { get; set; }
    }

    /// <summary>
    /// MultiPickerOptions
    /// </summary>
    public class MultiPickerOptions
    {
        public MultiPickerBarStyle BarStyle { get; set; }
        /// <summary>
        /// Unless set, a pick allows up to 10 images.
        /// </summary>
        public int MaximumImagesCount { get; set; } = 10;
        public string PathToOverlay { get; set; }
        public string AlbumSelectTitle { get; set; }
        public string PhotoSelectTitle { get; set; }
        public string BackButtonTitle { get; set; }
        public string DoneButtonTitle { get; set; }
        public string LoadingTitle { get; set; }
    }

    /// <summary>
    /// Video Storage options
    /// </summary>
    public class StoreVideoOptions : StoreCameraMediaOptions
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="T:Plugin.Media.Abstractions.StoreVideoOptions"/> class.
        /// </summary>
        public StoreVideoOptions()
        {
            // The defaults are high quality and a ten-minute desired length, while DesiredSize
            // stays 0.
            Quality = VideoQuality.High;
            DesiredLength = TimeSpan.FromMinutes(10);
        }

        /// <summary>
        /// Gets or sets the length of the desired.
        /// </summary>
        /// <value>The length of the desired.</value>
        public TimeSpan DesiredLength { get; set; }

        /// <summary>
        /// Gets or sets the quality.
        /// </summary>
        /// <value>The quality.</value>
        public VideoQuality Quality { get; set; }

        /// <summary>
        /// Gets or sets the size of the desired.
        /// </summary>
        /// <value>The size of the desired.</value>
        public long DesiredSize { get; set; }
    }
}
