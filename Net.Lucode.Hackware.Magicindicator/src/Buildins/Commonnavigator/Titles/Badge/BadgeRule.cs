/*
 * Wraps a Java object that pairs a BadgeAnchor with an integer offset and lets managed code build
 * it, read it and change it through JNI. The constructor creates the Java instance with both
 * values. The Anchor and Offset properties then call the Java getters and setters, so the Java
 * object remains the only place the values are stored. Each accessor also has a static n_ callback
 * and a cached delegate, so Java calls to those methods reach managed overrides. All member
 * lookups share the one _members table.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge
{
    /// <summary>
    /// Maps to the existing Java class by name; no Java wrapper class is emitted for this type.
    /// </summary>
    [Register ("net/lucode/hackware/magicindicator/buildins/commonnavigator/titles/badge/BadgeRule", DoNotGenerateAcw=true)]
    public class BadgeRule : global::Java.Lang.Object
    {
        /// <summary>
        /// One peer-member table for the whole class, holding the class reference and method IDs
        /// keyed by the id strings below.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("net/lucode/hackware/magicindicator/buildins/commonnavigator/titles/badge/BadgeRule", typeof (BadgeRule));

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when a Java reference already exists; transfer states who owns that reference
        /// afterwards.
        /// </summary>
        protected BadgeRule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates the Java object in two steps. StartCreateInstance allocates it and SetHandle
        /// adopts the local reference, then FinishCreateInstance runs the Java constructor with the
        /// same arguments. If Handle is already set, the Java side exists and nothing is created.
        /// </summary>
        [Register (".ctor", "(Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/badge/BadgeAnchor;I)V", "")]
        public unsafe BadgeRule (global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeAnchor anchor, int offset) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/badge/BadgeAnchor;I)V";
            // The two stack slots must follow the constructor signature order (BadgeAnchor, then
            // int); a null anchor is passed as IntPtr.Zero, which Java receives as null.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((anchor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) anchor).Handle);
            __args [1] = new JniArgumentValue (offset);
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
        }

        static Delegate cb_getAnchor;

        static Delegate GetGetAnchorHandler ()
        {
            if (cb_getAnchor == null)
                cb_getAnchor = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetAnchor));
            return cb_getAnchor;
        }

        /// <summary>
        /// Called from Java: it reads the managed Anchor and returns a new local reference for the
        /// Java caller, or zero when the anchor is null.
        /// </summary>
        static IntPtr n_GetAnchor (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeRule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Anchor);
        }

        static Delegate cb_setAnchor_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_badge_BadgeAnchor_;

        static Delegate GetSetAnchor_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_badge_BadgeAnchor_Handler ()
        {
            if (cb_setAnchor_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_badge_BadgeAnchor_ == null)
                cb_setAnchor_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_badge_BadgeAnchor_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_SetAnchor_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_badge_BadgeAnchor_));
            return cb_setAnchor_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_badge_BadgeAnchor_;
        }

        /// <summary>
        /// Wraps the incoming Java anchor without taking ownership of native_anchor, then routes it
        /// through the virtual setter so a subclass override runs.
        /// </summary>
        static void n_SetAnchor_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_badge_BadgeAnchor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_anchor)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeRule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var anchor = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeAnchor> (native_anchor, JniHandleOwnership.DoNotTransfer);
            __this.Anchor = anchor;
        }

        /// <summary>
        /// The getter and setter each forward to the Java getAnchor/setAnchor methods; no managed
        /// copy of the anchor is kept.
        /// </summary>
        public virtual unsafe global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeAnchor Anchor {
            [Register ("getAnchor", "()Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/badge/BadgeAnchor;", "GetGetAnchorHandler")]
            get {
                const string __id = "getAnchor.()Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/badge/BadgeAnchor;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The local reference returned by Java is handed to the wrapper with
                // TransferLocalRef, so the wrapper owns it from then on; a zero handle gives null.
                return global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeAnchor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setAnchor", "(Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/badge/BadgeAnchor;)V", "GetSetAnchor_Lnet_lucode_hackware_magicindicator_buildins_commonnavigator_titles_badge_BadgeAnchor_Handler")]
            set {
                const string __id = "setAnchor.(Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/badge/BadgeAnchor;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null value is sent as IntPtr.Zero, so Java stores null rather than failing on
                // the managed side.
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        static Delegate cb_getOffset;

        static Delegate GetGetOffsetHandler ()
        {
            if (cb_getOffset == null)
                cb_getOffset = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_I (n_GetOffset));
            return cb_getOffset;
        }

        /// <summary>
        /// Java-to-managed route for getOffset: the reference is wrapped without taking ownership
        /// and the call goes to the virtual Offset getter.
        /// </summary>
        static int n_GetOffset (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeRule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Offset;
        }

        static Delegate cb_setOffset_I;

        static Delegate GetSetOffset_IHandler ()
        {
            if (cb_setOffset_I == null)
                cb_setOffset_I = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPI_V (n_SetOffset_I));
            return cb_setOffset_I;
        }

        /// <summary>
        /// The int from Java is passed unchanged to the virtual Offset setter; this wrapper checks
        /// no range.
        /// </summary>
        static void n_SetOffset_I (IntPtr jnienv, IntPtr native__this, int offset)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeRule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Offset = offset;
        }

        /// <summary>
        /// Offset lives only in the Java object; each get or set is one JNI call using the JNI
        /// signature "()I" or "(I)V".
        /// </summary>
        public virtual unsafe int Offset {
            [Register ("getOffset", "()I", "GetGetOffsetHandler")]
            get {
                const string __id = "getOffset.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
            [Register ("setOffset", "(I)V", "GetSetOffset_IHandler")]
            set {
                const string __id = "setOffset.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A single jint argument; any int value, negative included, is forwarded as is.
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }
    }
}
