// Stand-in for MvvmCross.Platforms.Android.Binding.Extensions, a namespace the app imports without using
// a type from it; this marker only makes the namespace exist.
namespace MvvmCross.Platforms.Android.Binding.Extensions
{
    internal static class NamespaceMarker
    {
    }
}
