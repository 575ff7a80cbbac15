/*
 * Exposes the Java enum com/contrarywind/view/WheelView$DividerType to C# as the sealed wrapper
 * DividerType, built on Java.Lang.Enum. Every constant, lookup and list goes through the one
 * _members table, so the JNI class name there and each field or method key must match the Java
 * enum exactly. Outside this assembly, instances come only from Java, through the constant
 * properties, ValueOf, Values, or Java handing one back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Contrarywind.View
{
    public partial class WheelView
    {
        // Metadata.xml XPath class reference: path="/api/package[@name='com.contrarywind.view']/class[@name='WheelView.DividerType']"
        [Register("com/contrarywind/view/WheelView$DividerType", DoNotGenerateAcw=true)]
        public sealed class DividerType : global::Java.Lang.Enum
        {

            /// <summary>
            /// Each read goes to Java for the static field again. The key is the field name, a dot,
            /// then the JNI type of the field. GetObject takes over the returned local reference
            /// and yields the managed wrapper, so keep the value in a variable when it is read
            /// repeatedly in a loop.
            /// </summary>
            [Register ("CIRCLE")]
            public static global::Com.Contrarywind.View.WheelView.DividerType Circle {
                get {
                    return global::Java.Lang.Object.GetObject<global::Com.Contrarywind.View.WheelView.DividerType> (_members.StaticFields.GetObjectValue ("CIRCLE.Lcom/contrarywind/view/WheelView$DividerType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register ("FILL")]
            public static global::Com.Contrarywind.View.WheelView.DividerType Fill {
                get {
                    return global::Java.Lang.Object.GetObject<global::Com.Contrarywind.View.WheelView.DividerType> (_members.StaticFields.GetObjectValue ("FILL.Lcom/contrarywind/view/WheelView$DividerType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register ("WRAP")]
            public static global::Com.Contrarywind.View.WheelView.DividerType Wrap {
                get {
                    return global::Java.Lang.Object.GetObject<global::Com.Contrarywind.View.WheelView.DividerType> (_members.StaticFields.GetObjectValue ("WRAP.Lcom/contrarywind/view/WheelView$DividerType;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Raw JNI class handle for the enum, taken from _members. It hides the member of the
            /// same name that the base class declares.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// These name the Java class and managed type this wrapper stands for, which the
            /// runtime consults when it chooses between virtual and non-virtual JNI calls.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Used by the runtime to wrap a Java reference that already exists. transfer says
            /// whether the wrapper takes ownership of that reference or only borrows it.
            /// </summary>
            internal DividerType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
            /// <summary>
            /// Per-type lookup table for the enum's class, static fields and static methods, shared
            /// by every member of DividerType.
            /// </summary>
            static readonly JniPeerMembers _members =  new XAPeerMembers ("com/contrarywind/view/WheelView$DividerType", typeof (DividerType));

            // Metadata.xml XPath method reference: path="/api/package[@name='com.contrarywind.view']/class[@name='WheelView.DividerType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("valueOf", "(Ljava/lang/String;)Lcom/contrarywind/view/WheelView$DividerType;", "")]
            public static unsafe new global::Com.Contrarywind.View.WheelView.DividerType ValueOf (string name)
            {
                // NewString creates a Java string local reference for name. Java's Enum.valueOf
                // accepts only an exact constant name, such as "FILL", and raises an exception for
                // anything else, including "Fill".
                IntPtr native_name = JNIEnv.NewString (name);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_name);
                    var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/contrarywind/view/WheelView$DividerType;", __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Contrarywind.View.WheelView.DividerType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Runs even when valueOf throws, so the temporary string reference is released
                    // on every path.
                    JNIEnv.DeleteLocalRef (native_name);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.contrarywind.view']/class[@name='WheelView.DividerType']/method[@name='values' and count(parameter)=0]"
            [Register ("values", "()[Lcom/contrarywind/view/WheelView$DividerType;", "")]
            public static unsafe new global::Com.Contrarywind.View.WheelView.DividerType[] Values ()
            {
                // values() takes no arguments, hence the null argument pointer. Java returns a new
                // array on each call, and GetArray copies it into a managed array with one wrapper
                // per constant, in Java declaration order.
                return (global::Com.Contrarywind.View.WheelView.DividerType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/contrarywind/view/WheelView$DividerType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Contrarywind.View.WheelView.DividerType));
            }
        }
    }
}
