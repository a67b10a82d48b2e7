/*
 * An internal attribute marking code as supported on a named OS platform; it keeps nothing.
 */
using System;
using System.Diagnostics;

namespace System.Runtime.Versioning
{
	/// <summary>
	/// Usages are emitted only when the NEVER symbol is defined.
	/// </summary>
	[Conditional ("NEVER")]
	[AttributeUsage (AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Event, AllowMultiple = true, Inherited = false)]
	internal sealed class SupportedOSPlatformAttribute : Attribute {

		public SupportedOSPlatformAttribute (string platformName)
		{
		}
	}
}
