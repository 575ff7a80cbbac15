/*
 * Lets managed code call the Java class UIUtil. Dip2px and GetScreenWidth each pack an Android
 * Context handle into a stack-allocated argument array, along with a double for Dip2px. They then
 * call the same-named Java static method and return its int unchanged. Every call resolves its
 * method through the shared static _members table, which is keyed by the Java class name. The
 * public constructor creates a Java instance, while the internal one only wraps a reference that
 * already exists.
 */
using Android.Content;
using Android.Runtime;
using Java.Interop;
using System;

namespace Net.Lucode.Hackware.Magicindicator.Buildins
{
    [Register("net/lucode/hackware/magicindicator/buildins/UIUtil", DoNotGenerateAcw = true)]
    public sealed class UIUtil : Java.Lang.Object
    {
        // Metadata.xml XPath class reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins']/class[@name='UIUtil']"
        [Register(".ctor", "()V", "")]
        public unsafe UIUtil() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a Java object exists for this peer, so no second
            // object is built.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // TransferLocalRef hands ownership of the new local reference to this peer.
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("net/lucode/hackware/magicindicator/buildins/UIUtil", typeof (UIUtil));

        public override unsafe JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        protected override unsafe global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        protected override unsafe IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [Register("dip2px", "(Landroid/content/Context;D)I", "")]
        public static unsafe int Dip2px(global::Android.Content.Context context, double dpValue)
        {
            // The method is found by its name plus its JNI signature, so the argument slots below
            // must match "(Landroid/content/Context;D)": the object comes first, then the double.
            const string __id = "dip2px.(Landroid/content/Context;D)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            // A null context is sent as a zero handle, which Java receives as null. Otherwise the
            // Context is read through Java.Lang.Object to get its handle.
            __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            // dpValue goes over as a JNI double, which matches the D in the signature.
            __args [1] = new JniArgumentValue (dpValue);
            var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
            return __rm;
        }

        [Register("getScreenWidth", "(Landroid/content/Context;)I", "")]
        public static unsafe int GetScreenWidth(global::Android.Content.Context context)
        {
            const string __id = "getScreenWidth.(Landroid/content/Context;)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Uses the same null-to-zero handling as Dip2px, so a null context is passed to Java
            // as null.
            __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
            return __rm;
        }

        /// <summary>
        /// Only this assembly can wrap an existing Java reference. The sealed class keeps outside
        /// code from doing it through a subclass.
        /// </summary>
        internal UIUtil(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
