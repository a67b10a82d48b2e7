using System;
using System.IO;

namespace Plugin.Media.Abstractions
{
    /// <summary>
    /// A taken or picked photo; each GetStream call opens a new stream on it.
    /// </summary>
    public sealed class MediaFile : IDisposable
    {
        private Func<Stream> _streamGetter;

        public MediaFile(Func<Stream> streamGetter)
        {
            _streamGetter = streamGetter;
        }

        public Stream GetStream()
        {
            if (_streamGetter == null)
            {
                throw new ObjectDisposedException(nameof(MediaFile));
            }

            return _streamGetter();
        }

        public void Dispose()
        {
            _streamGetter = null;
        }
    }
}
