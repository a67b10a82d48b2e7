/*
 * Declares a platform-support marker attribute for internal use.
 */
using System;
using System.Diagnostics;

namespace System.Runtime.Versioning {

	/// <summary>
	/// Uses of the attribute are dropped at compile time unless the NEVER symbol is defined.
	/// </summary>
	[Conditional ("NEVER")]
	[AttributeUsage (AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Event, AllowMultiple = true, Inherited = false)]
	internal sealed class SupportedOSPlatformAttribute : Attribute {

		/// <summary>
		/// platformName is accepted but not stored.
		/// </summary>
		public SupportedOSPlatformAttribute (string platformName)
		{
		}
	}
}
