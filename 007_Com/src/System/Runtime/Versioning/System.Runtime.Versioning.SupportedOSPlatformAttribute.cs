/*
 * Lets code name a supported platform for analyzers; because of Conditional("NEVER"), uses are
 * left out of compiled output unless NEVER is defined.
 */
using System;

namespace System.Runtime.Versioning;

[AttributeUsage (
	AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Class | AttributeTargets.Constructor |
	AttributeTargets.Event | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Struct,
	AllowMultiple = true, Inherited = false)]
[Diagnostics.Conditional ("NEVER")]
internal sealed class SupportedOSPlatformAttribute : Attribute
{
	public SupportedOSPlatformAttribute (string platformName)
	{
	}
}
