/*
 * Delegate shape for JNI callbacks that take an environment and an object and return a handle.
 */
using System;

internal delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
