/*
 * Delegate shape for the n_ callbacks: JNI environment and object handle in, handle out.
 */
using System;

internal delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
