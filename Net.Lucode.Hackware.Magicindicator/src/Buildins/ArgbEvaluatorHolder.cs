/*
 * Lets managed code call one Java class, ArgbEvaluatorHolder. The parameterless constructor
 * creates a matching Java object and attaches its handle, and the static Eval passes its three
 * arguments to the Java static method eval and returns that method's int. Every call looks up its
 * Java member through the shared static _members table, which also supplies the type and class
 * handle that the overridden properties report.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Net.Lucode.Hackware.Magicindicator.Buildins
{
    [Register("net/lucode/hackware/magicindicator/buildins/ArgbEvaluatorHolder", DoNotGenerateAcw = true)]
    public class ArgbEvaluatorHolder : Java.Lang.Object
    {
        // Metadata.xml XPath class reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins']/class[@name='ArgbEvaluatorHolder']"
        [Register(".ctor", "()V", "")]
        public unsafe ArgbEvaluatorHolder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already attached to this peer, so creating
            // a second one is skipped.
            if (Handle != IntPtr.Zero)
                return;

            // The Java object is created for GetType() rather than this class, so a managed
            // subclass gets its own Java type.
            JniObjectReference __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            // This call receives this, so SetHandle has to run first; it then runs the Java
            // constructor with the "()V" signature.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register("eval", "(FII)I", "")]
        public static unsafe int Eval(float fraction, int startValue, int endValue)
        {
            const string __id = "eval.(FII)I";
            // The slots must follow the signature (FII): slot 0 holds the float and slots 1 and 2
            // hold the two ints.
            JniArgumentValue* __args = stackalloc JniArgumentValue[3];
            __args[0] = new JniArgumentValue(fraction);
            __args[1] = new JniArgumentValue(startValue);
            __args[2] = new JniArgumentValue(endValue);
            int __ret = _members.StaticMethods.InvokeInt32Method(__id, __args);
            return __ret;
        }

        /// <summary>
        /// The Java class name given here has to match the Register attribute, because every method
        /// id is resolved against it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("net/lucode/hackware/magicindicator/buildins/ArgbEvaluatorHolder", typeof (ArgbEvaluatorHolder));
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

        /// <summary>
        /// Wraps an existing Java reference without creating a new Java object; transfer decides
        /// who owns that reference.
        /// </summary>
        protected ArgbEvaluatorHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
