/*
 * Delegate shapes for native JNI callbacks: each takes the JNI environment and class pointers,
 * then its typed arguments; a name's final letter gives the return, L for IntPtr and V for void.
 */
using System;

internal delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
internal delegate IntPtr _JniMarshal_PPI_L (IntPtr jnienv, IntPtr klass, Int32 p0);
internal delegate IntPtr _JniMarshal_PPIF_L (IntPtr jnienv, IntPtr klass, Int32 p0, Single p1);
internal delegate IntPtr _JniMarshal_PPF_L (IntPtr jnienv, IntPtr klass, Single p0);
