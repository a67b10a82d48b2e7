// Stand-in for MvvmCross.Binding.Bindings.IMvxBinding: a live binding, ended by Dispose.
using System;

namespace MvvmCross.Binding.Bindings
{
    public interface IMvxBinding : IDisposable
    {
    }
}
