/*
 * Tells whether a fragment is a root fragment by checking its type for
 * MvxRootFragmentPresentationAttribute, including base classes because inherit is true. The
 * Fragment overload forwards the fragment's runtime type.
 */
namespace RALNONO.FundRaising.Android.Extensions
{
    using RALNONO.FundRaising.Android.Attributes;
    using System;
    using System.Reflection;
    using AndroidX.Fragment.App;

    public static class AttributeExtensions
    {
        public static bool IsRootFragment(this Fragment fragment)
        {
            return IsRootFragment(fragment.GetType());
        }

        public static bool IsRootFragment(this Type fragmentType)
        {
            return fragmentType.GetCustomAttribute<MvxRootFragmentPresentationAttribute>(inherit: true) != null;
        }
    }
}
