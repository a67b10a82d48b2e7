// Stand-in for MvvmCross.Binding.Bindings.IMvxBinding / IMvxUpdateableBinding: a live binding, ended by
// Dispose; an updateable one follows the data context its binding context gives it.
using System;

namespace MvvmCross.Binding.Bindings
{
    public interface IMvxBinding : IDisposable
    {
    }

    public interface IMvxUpdateableBinding : IMvxBinding
    {
        object DataContext { get; set; }
    }
}
