// Stand-in for MvvmCross.Exceptions.MvxException, the MvvmCross exception base.
using System;

namespace MvvmCross.Exceptions
{
    public class MvxException : Exception
    {
        public MvxException(string message) : base(message) { }

        public MvxException(Exception innerException, string message) : base(message, innerException) { }
    }
}
