/*
 * Defines an attribute that marks code for a named platform. The Conditional attribute drops every
 * use unless a NEVER symbol is defined, and the constructor discards its argument.
 */
using System;
using System.Diagnostics;

namespace System.Runtime.Versioning
{
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Constructor |
        AttributeTargets.Event | AttributeTargets.Method | AttributeTargets.Module |
        AttributeTargets.Property | AttributeTargets.Struct,
        AllowMultiple = true, Inherited = false)]
    [Conditional ("NEVER")]
    internal sealed class SupportedOSPlatformAttribute : Attribute
    {
        public SupportedOSPlatformAttribute (string platformName) { }
    }
}
