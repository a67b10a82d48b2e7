/*
 * Provides an internal platform attribute that takes a platform name but stores nothing;
 * Conditional("NEVER") keeps its uses only in builds defining NEVER.
 */
using System.Runtime.Versioning;

namespace System.Runtime.Versioning
{
    [System.Diagnostics.Conditional("NEVER")]
    [AttributeUsage (AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Event, AllowMultiple = true, Inherited = false)]
    internal sealed class SupportedOSPlatformAttribute : Attribute
    {
        public SupportedOSPlatformAttribute (string platformName) { }

    }
}
