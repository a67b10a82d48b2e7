/*
 * Declares delegate shapes for native JNI callbacks.
 */
using System;

internal delegate long _JniMarshal_PPJJJ_J (IntPtr jnienv, IntPtr klass, long p0, long p1, long p2);
/// <summary>
/// This has the same shape as NextFrame: an array reference and three longs, returning a long.
/// </summary>
internal delegate long _JniMarshal_PPLJJJ_J (IntPtr jnienv, IntPtr klass, IntPtr p0, long p1, long p2, long p3);
