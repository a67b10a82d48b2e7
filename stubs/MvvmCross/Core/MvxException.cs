// Stand-in for MvvmCross.Exceptions.MvxException, the MvvmCross exception base.
using System;

namespace MvvmCross.Exceptions
{
    public class MvxException : Exception
    {
        public MvxException() { }

        public MvxException(string message) : base(message) { }

        public MvxException(string messageFormat, params object[] args)
            : base(args == null || args.Length == 0 ? messageFormat : string.Format(messageFormat, args)) { }

        public MvxException(Exception innerException, string message) : base(message, innerException) { }

        public MvxException(Exception innerException, string messageFormat, params object[] args)
            : base(args == null || args.Length == 0 ? messageFormat : string.Format(messageFormat, args), innerException) { }
    }
}
