// Stand-in for the Java.Interop members (Mono.Android / Java.Interop) that only the sign-in SDK
// binding (part 014, IxdaZa.Android) names: the Java method an interface member maps to.
using System;

namespace Java.Interop
{
	public sealed partial class JavaInterfaceMethodAttribute
	{
		/// <summary>Java name of the interface method.</summary>
		public string Name { get; set; }

		/// <summary>JNI signature of the interface method.</summary>
		public string Signature { get; set; }
	}
}
