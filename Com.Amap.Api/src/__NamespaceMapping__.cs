using System;

delegate void _JniMarshal_PPILIL_V (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1, int p2, IntPtr p3);
delegate void _JniMarshal_PPILZJI_V (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1, bool p2, long p3, int p4);
delegate IntPtr _JniMarshal_PPI_L (IntPtr jnienv, IntPtr klass, int p0);
delegate void _JniMarshal_PPI_V (IntPtr jnienv, IntPtr klass, int p0);
delegate void _JniMarshal_PPJ_V (IntPtr jnienv, IntPtr klass, long p0);
delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);
