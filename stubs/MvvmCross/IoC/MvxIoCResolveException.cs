// Stand-in for MvvmCross.IoC.MvxIoCResolveException: thrown when the container cannot resolve or build a type.
using System;
using MvvmCross.Exceptions;

namespace MvvmCross.IoC
{
    public class MvxIoCResolveException : MvxException
    {
        public MvxIoCResolveException(string message) : base(message) { }

        public MvxIoCResolveException(Exception innerException, string message) : base(innerException, message) { }
    }
}
