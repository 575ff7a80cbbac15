/*
 * Exposes a Java object holding two sets of integer bounds (outer left/top/right/bottom and an
 * inner "content" set) to managed code through JNI. The eight properties read and write the Java
 * instance fields directly, while the six size and centre methods call the Java methods of the
 * same names, so the Java side computes their results. All JNI lookups go through the one shared
 * _members table. Each method also has a static n_ callback and a lazily built delegate, which let
 * Java calls reach a managed override.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Model
{
    /// <summary>
    /// Binds this managed type to the named Java class; DoNotGenerateAcw means no Java wrapper
    /// class is emitted for it, so instances always correspond to that existing Java class or a
    /// subclass of it.
    /// </summary>
    [Register ("net/lucode/hackware/magicindicator/buildins/commonnavigator/model/PositionData", DoNotGenerateAcw=true)]
    public class PositionData : global::Java.Lang.Object
    {
        [Register ("mBottom")]
        public global::System.Int32 MBottom {
            get { return _members.InstanceFields.GetInt32Value ("mBottom.I", this); }
            set { _members.InstanceFields.SetValue ("mBottom.I", this, value); }
        }

        /// <summary>
        /// The Content* fields are kept apart from the outer mLeft/mTop/mRight/mBottom set, and
        /// this wrapper enforces no ordering between any of them; any int value is written through
        /// as given.
        /// </summary>
        [Register ("mContentBottom")]
        public global::System.Int32 MContentBottom {
            get { return _members.InstanceFields.GetInt32Value ("mContentBottom.I", this); }
            set { _members.InstanceFields.SetValue ("mContentBottom.I", this, value); }
        }

        [Register ("mContentLeft")]
        public global::System.Int32 MContentLeft {
            get { return _members.InstanceFields.GetInt32Value ("mContentLeft.I", this); }
            set { _members.InstanceFields.SetValue ("mContentLeft.I", this, value); }
        }

        [Register ("mContentRight")]
        public global::System.Int32 MContentRight {
            get { return _members.InstanceFields.GetInt32Value ("mContentRight.I", this); }
            set { _members.InstanceFields.SetValue ("mContentRight.I", this, value); }
        }

        [Register ("mContentTop")]
        public global::System.Int32 MContentTop {
            get { return _members.InstanceFields.GetInt32Value ("mContentTop.I", this); }
            set { _members.InstanceFields.SetValue ("mContentTop.I", this, value); }
        }

        [Register ("mLeft")]
        public global::System.Int32 MLeft {
            get { return _members.InstanceFields.GetInt32Value ("mLeft.I", this); }
            set { _members.InstanceFields.SetValue ("mLeft.I", this, value); }
        }

        [Register ("mRight")]
        public global::System.Int32 MRight {
            get { return _members.InstanceFields.GetInt32Value ("mRight.I", this); }
            set { _members.InstanceFields.SetValue ("mRight.I", this, value); }
        }

        [Register ("mTop")]
        public global::System.Int32 MTop {
            get { return _members.InstanceFields.GetInt32Value ("mTop.I", this); }
            set { _members.InstanceFields.SetValue ("mTop.I", this, value); }
        }

        /// <summary>
        /// Shared by every instance and holds the Java class reference plus the field and method
        /// IDs keyed by the id strings used below. A mistyped id string would only fail when that
        /// member is first used.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("net/lucode/hackware/magicindicator/buildins/commonnavigator/model/PositionData", typeof (PositionData));

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the shared peer members.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The Java.Lang.Object base uses ThresholdClass and ThresholdType to tell calls on this
        /// exact type apart from calls on a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an already existing Java reference; transfer decides whether this wrapper takes
        /// ownership of that reference or leaves it with the caller.
        /// </summary>
        protected PositionData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe PositionData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle here means the Java object already exists, for example when Java
            // created it and is activating this managed peer, so creating a second Java instance
            // must be skipped.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // Allocates the Java object and adopts its local reference before FinishCreateInstance
            // runs the Java "()V" constructor. The handle has to be set first so that callbacks
            // made during construction can find this peer.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// Cached delegate for Java-to-managed calls of contentHeight; it stays null until Java
        /// first asks for the handler.
        /// </summary>
        static Delegate cb_contentHeight;

        static Delegate GetContentHeightHandler ()
        {
            // Lazy creation without locking: two threads may each build a delegate, and either
            // result behaves the same.
            if (cb_contentHeight == null)
                cb_contentHeight = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_I (n_ContentHeight));
            return cb_contentHeight;
        }

        /// <summary>
        /// Entry point when Java calls contentHeight: it looks up or creates the managed peer for
        /// native__this without taking ownership of the reference, then dispatches to the virtual
        /// ContentHeight.
        /// </summary>
        static int n_ContentHeight (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Model.PositionData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ContentHeight ();
        }

        /// <summary>
        /// Invokes the Java method through _members. Because the Register attribute names
        /// GetContentHeightHandler, a managed subclass override is also reached when Java code
        /// calls contentHeight.
        /// </summary>
        [Register ("contentHeight", "()I", "GetContentHeightHandler")]
        public virtual unsafe int ContentHeight ()
        {
            const string __id = "contentHeight.()I";
            return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
        }

        static Delegate cb_contentWidth;

        static Delegate GetContentWidthHandler ()
        {
            if (cb_contentWidth == null)
                cb_contentWidth = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_I (n_ContentWidth));
            return cb_contentWidth;
        }

        /// <summary>
        /// Same Java-to-managed route as n_ContentHeight, ending in the virtual ContentWidth.
        /// </summary>
        static int n_ContentWidth (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Model.PositionData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ContentWidth ();
        }

        /// <summary>
        /// The value comes entirely from the Java contentWidth method, not from the managed
        /// properties above.
        /// </summary>
        [Register ("contentWidth", "()I", "GetContentWidthHandler")]
        public virtual unsafe int ContentWidth ()
        {
            const string __id = "contentWidth.()I";
            return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
        }

        static Delegate cb_height;

        static Delegate GetHeightHandler ()
        {
            if (cb_height == null)
                cb_height = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_I (n_Height));
            return cb_height;
        }

        /// <summary>
        /// Java callers of height reach the managed Height, and therefore any subclass override,
        /// through this callback.
        /// </summary>
        static int n_Height (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Model.PositionData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Height ();
        }

        [Register ("height", "()I", "GetHeightHandler")]
        public virtual unsafe int Height ()
        {
            const string __id = "height.()I";
            return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
        }

        static Delegate cb_horizontalCenter;

        static Delegate GetHorizontalCenterHandler ()
        {
            if (cb_horizontalCenter == null)
                cb_horizontalCenter = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_I (n_HorizontalCenter));
            return cb_horizontalCenter;
        }

        static int n_HorizontalCenter (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Model.PositionData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.HorizontalCenter ();
        }

        /// <summary>
        /// The result is whatever Java horizontalCenter returns; nothing is computed on the managed
        /// side.
        /// </summary>
        [Register ("horizontalCenter", "()I", "GetHorizontalCenterHandler")]
        public virtual unsafe int HorizontalCenter ()
        {
            const string __id = "horizontalCenter.()I";
            return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
        }

        static Delegate cb_verticalCenter;

        static Delegate GetVerticalCenterHandler ()
        {
            if (cb_verticalCenter == null)
                cb_verticalCenter = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_I (n_VerticalCenter));
            return cb_verticalCenter;
        }

        static int n_VerticalCenter (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Model.PositionData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.VerticalCenter ();
        }

        /// <summary>
        /// Follows the same call path as HorizontalCenter, for the vertical axis.
        /// </summary>
        [Register ("verticalCenter", "()I", "GetVerticalCenterHandler")]
        public virtual unsafe int VerticalCenter ()
        {
            const string __id = "verticalCenter.()I";
            return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
        }

        static Delegate cb_width;

        static Delegate GetWidthHandler ()
        {
            if (cb_width == null)
                cb_width = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_I (n_Width));
            return cb_width;
        }

        static int n_Width (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Model.PositionData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Width ();
        }

        /// <summary>
        /// The last of the six size and centre methods; each one uses an id string of method name
        /// plus the JNI signature "()I".
        /// </summary>
        [Register ("width", "()I", "GetWidthHandler")]
        public virtual unsafe int Width ()
        {
            const string __id = "width.()I";
            return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
        }
    }
}
