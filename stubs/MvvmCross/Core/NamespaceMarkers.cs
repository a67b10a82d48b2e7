// Stand-in for MvvmCross namespaces that the app imports without using any type from them
// (MvvmCross.Core.ViewModels, MvvmCross.Plugin, MvvmCross.Binding.Extensions); these markers only
// make the namespaces exist.
namespace MvvmCross.Core.ViewModels
{
    internal static class NamespaceMarker
    {
    }
}

namespace MvvmCross.Plugin
{
    internal static class NamespaceMarker
    {
    }
}

namespace MvvmCross.Binding.Extensions
{
    internal static class NamespaceMarker
    {
    }
}
