/*
 * Lets managed code call the Java class ViewPagerHelper. The static Bind passes the handles of a
 * MagicIndicator and an AndroidX ViewPager to the Java static method bind, which returns nothing.
 * All calls resolve their methods through the shared static _members table, keyed by the Java
 * class name. The public constructor creates a Java instance when no handle is attached yet, and
 * the protected constructor wraps a Java reference that already exists.
 */
using Android.OS;
using Android.Runtime;
using Java.Interop;
using System;

namespace Net.Lucode.Hackware.Magicindicator
{
    [Register("net/lucode/hackware/magicindicator/ViewPagerHelper", DoNotGenerateAcw = true)]
    public class ViewPagerHelper : Java.Lang.Object
    {
        // Metadata.xml XPath class reference: path="/api/package[@name='net.lucode.hackware.magicindicator']/class[@name='ViewPagerHelper']"
        [Register(".ctor", "()V", "")]
        public unsafe ViewPagerHelper() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java object is already attached, which would otherwise leave
            // two Java objects behind one peer.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register("bind", "(Lnet/lucode/hackware/magicindicator/MagicIndicator;Landroidx/viewpager/widget/ViewPager;)V", "")]
        public static unsafe void Bind(MagicIndicator magicIndicator, AndroidX.ViewPager.Widget.ViewPager viewPager)
        {
            // The id combines the name and the full JNI signature, so both argument types have to
            // match the Java declaration exactly.
            const string __id = "bind.(Lnet/lucode/hackware/magicindicator/MagicIndicator;Landroidx/viewpager/widget/ViewPager;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            // Each null argument is sent as a zero handle, which Java sees as null; nothing is
            // checked on the managed side.
            __args[0] = new JniArgumentValue(magicIndicator == null ? IntPtr.Zero : ((Java.Lang.Object)magicIndicator).Handle);
            __args[1] = new JniArgumentValue(viewPager == null ? IntPtr.Zero : ((Java.Lang.Object)viewPager).Handle);
            // The method is void, so nothing comes back; any effect happens on the Java side.
            _members.StaticMethods.InvokeVoidMethod(__id, __args);
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("net/lucode/hackware/magicindicator/ViewPagerHelper", typeof (ViewPagerHelper));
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
        /// Wraps an existing Java reference without running the Java constructor.
        /// </summary>
        protected ViewPagerHelper(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
