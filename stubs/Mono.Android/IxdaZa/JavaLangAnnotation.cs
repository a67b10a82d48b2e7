// Stand-in for the java.lang.annotation.Annotation member (Mono.Android) that the sign-in SDK
// binding (part 014, IxdaZa.Android) calls on its PluginEvent annotation.
using System;
using Android.Runtime;

namespace Java.Lang.Annotation
{
	public partial interface IAnnotation
	{
		[Register ("annotationType", "()Ljava/lang/Class;", "")]
		Java.Lang.Class AnnotationType ();
	}
}
