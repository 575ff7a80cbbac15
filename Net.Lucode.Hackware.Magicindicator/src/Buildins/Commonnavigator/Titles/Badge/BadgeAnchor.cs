/*
 * Exposes the Java enum BadgeAnchor to C# through JNI: each static property returns one Java enum
 * constant, and ValueOf and Values wrap the enum's static methods. Every member goes through the
 * shared _members descriptor, which names the Java class. Properties read static fields by a key
 * made of the field name, a dot and the JNI type descriptor, while methods use the method name, a
 * dot and the JNI signature. Results arrive as JNI local references handed over with
 * TransferLocalRef, so the managed wrapper owns them. The static readonly initializer guarantees
 * _members is set before any getter or method reads it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge
{
	// Metadata.xml XPath class reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge']/class[@name='BadgeAnchor']"
	[global::Android.Runtime.Register ("net/lucode/hackware/magicindicator/buildins/commonnavigator/titles/badge/BadgeAnchor", DoNotGenerateAcw=true)]
	public sealed class BadgeAnchor : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge']/class[@name='BadgeAnchor']/field[@name='BOTTOM']"
		[Register ("BOTTOM")]
		public static global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeAnchor Bottom {
			get {
				// Reads the Java static field BOTTOM on every access, with no caching in this
				// class. A spelling change in either half of the key string makes the lookup fail
				// at runtime rather than at build time. The local reference from GetObjectValue is
				// passed with TransferLocalRef, so it must not be deleted here.
				return global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeAnchor> (_members.StaticFields.GetObjectValue ("BOTTOM.Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/badge/BadgeAnchor;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge']/class[@name='BadgeAnchor']/field[@name='BOTTOM_EDGE_CENTER_Y']"
		[Register ("BOTTOM_EDGE_CENTER_Y")]
		public static global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeAnchor BottomEdgeCenterY {
			get {
				// Same lookup as Bottom, keyed by BOTTOM_EDGE_CENTER_Y. The C# property name
				// differs from the Java field name, so only the Register attribute and the key
				// string tie it to Java.
				return global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeAnchor> (_members.StaticFields.GetObjectValue ("BOTTOM_EDGE_CENTER_Y.Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/badge/BadgeAnchor;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge']/class[@name='BadgeAnchor']/field[@name='CENTER_X']"
		[Register ("CENTER_X")]
		public static global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeAnchor CenterX {
			get {
				// Nothing here caches the wrapper, so code comparing two reads of a constant
				// should not rely on this class for reference identity.
				return global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeAnchor> (_members.StaticFields.GetObjectValue ("CENTER_X.Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/badge/BadgeAnchor;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge']/class[@name='BadgeAnchor']/field[@name='CENTER_Y']"
		[Register ("CENTER_Y")]
		public static global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeAnchor CenterY {
			get {
				// Each getter crosses into Java, so a caller that uses a constant often can read
				// it once and keep it.
				return global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeAnchor> (_members.StaticFields.GetObjectValue ("CENTER_Y.Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/badge/BadgeAnchor;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge']/class[@name='BadgeAnchor']/field[@name='CONTENT_BOTTOM']"
		[Register ("CONTENT_BOTTOM")]
		public static global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeAnchor ContentBottom {
			get {
				return global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeAnchor> (_members.StaticFields.GetObjectValue ("CONTENT_BOTTOM.Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/badge/BadgeAnchor;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge']/class[@name='BadgeAnchor']/field[@name='CONTENT_LEFT']"
		[Register ("CONTENT_LEFT")]
		public static global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeAnchor ContentLeft {
			get {
				return global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeAnchor> (_members.StaticFields.GetObjectValue ("CONTENT_LEFT.Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/badge/BadgeAnchor;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge']/class[@name='BadgeAnchor']/field[@name='CONTENT_RIGHT']"
		[Register ("CONTENT_RIGHT")]
		public static global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeAnchor ContentRight {
			get {
				return global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeAnchor> (_members.StaticFields.GetObjectValue ("CONTENT_RIGHT.Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/badge/BadgeAnchor;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge']/class[@name='BadgeAnchor']/field[@name='CONTENT_TOP']"
		[Register ("CONTENT_TOP")]
		public static global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeAnchor ContentTop {
			get {
				// As with the other getters, the key must match a static field that exists on the
				// Java class at runtime, here CONTENT_TOP.
				return global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeAnchor> (_members.StaticFields.GetObjectValue ("CONTENT_TOP.Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/badge/BadgeAnchor;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge']/class[@name='BadgeAnchor']/field[@name='LEFT']"
		[Register ("LEFT")]
		public static global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeAnchor Left {
			get {
				return global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeAnchor> (_members.StaticFields.GetObjectValue ("LEFT.Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/badge/BadgeAnchor;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge']/class[@name='BadgeAnchor']/field[@name='LEFT_EDGE_CENTER_X']"
		[Register ("LEFT_EDGE_CENTER_X")]
		public static global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeAnchor LeftEdgeCenterX {
			get {
				return global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeAnchor> (_members.StaticFields.GetObjectValue ("LEFT_EDGE_CENTER_X.Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/badge/BadgeAnchor;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge']/class[@name='BadgeAnchor']/field[@name='RIGHT']"
		[Register ("RIGHT")]
		public static global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeAnchor Right {
			get {
				return global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeAnchor> (_members.StaticFields.GetObjectValue ("RIGHT.Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/badge/BadgeAnchor;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge']/class[@name='BadgeAnchor']/field[@name='RIGHT_EDGE_CENTER_X']"
		[Register ("RIGHT_EDGE_CENTER_X")]
		public static global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeAnchor RightEdgeCenterX {
			get {
				return global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeAnchor> (_members.StaticFields.GetObjectValue ("RIGHT_EDGE_CENTER_X.Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/badge/BadgeAnchor;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge']/class[@name='BadgeAnchor']/field[@name='TOP']"
		[Register ("TOP")]
		public static global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeAnchor Top {
			get {
				// TOP and TOP_EDGE_CENTER_Y below are distinct Java constants, so mixing up their
				// key strings would silently return the other anchor.
				return global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeAnchor> (_members.StaticFields.GetObjectValue ("TOP.Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/badge/BadgeAnchor;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge']/class[@name='BadgeAnchor']/field[@name='TOP_EDGE_CENTER_Y']"
		[Register ("TOP_EDGE_CENTER_Y")]
		public static global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeAnchor TopEdgeCenterY {
			get {
				return global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeAnchor> (_members.StaticFields.GetObjectValue ("TOP_EDGE_CENTER_Y.Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/badge/BadgeAnchor;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		internal static IntPtr class_ref {
			get {
				// Raw handle to the Java class held by _members, for internal callers that need
				// it. No new reference is created here, so callers must not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets the base Java.Lang.Object code reach the same descriptor the static members
			// use, so instance-level JNI calls resolve against this Java class.
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Reports the Java class handle this binding corresponds to. The base type reads it
			// together with ThresholdType when deciding how to dispatch calls for peers of this
			// class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			// The managed type paired with ThresholdClass. It comes from the typeof argument given
			// to _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Shared descriptor for every JNI access in this class. The class path must match the Java
		/// class exactly, and typeof(BadgeAnchor) links it back to this managed type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new XAPeerMembers ("net/lucode/hackware/magicindicator/buildins/commonnavigator/titles/badge/BadgeAnchor", typeof (BadgeAnchor));

		/// <summary>
		/// Wraps an existing Java instance, and transfer says who owns javaReference afterwards.
		/// The runtime uses this signature when GetObject needs a new wrapper. There is no public
		/// constructor, since instances come only from the Java constants.
		/// </summary>
		internal BadgeAnchor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge']/class[@name='BadgeAnchor']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/badge/BadgeAnchor;", "")]
		public static unsafe global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeAnchor ValueOf (string name)
		{
			// Turns the C# string into a JNI local string reference. Unlike the result, it is not
			// handed to a wrapper, so the finally block below must release it.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// One argument slot allocated on the stack, which is why the method is unsafe. The
				// pointer is valid only inside this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Calls the Java enum's static valueOf, which matches names exactly and
				// case-sensitively. For example, "TOP" yields Top, while "top", or a name that is
				// not a constant, makes Java throw. That exception surfaces here before the
				// return.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/badge/BadgeAnchor;", __args);
				// The returned local reference is handed to the wrapper, so only native_name needs
				// explicit cleanup.
				return global::Java.Lang.Object.GetObject<global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeAnchor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on success and on a Java exception alike, so the string reference is
				// released either way.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.lucode.hackware.magicindicator.buildins.commonnavigator.titles.badge']/class[@name='BadgeAnchor']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/badge/BadgeAnchor;", "")]
		public static unsafe global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeAnchor[] Values ()
		{
			// Calls Java's values(), which returns a new array of all constants in declaration
			// order. GetArray then builds a managed BadgeAnchor array from it and takes over the
			// local array reference. The argument pointer is null because values takes no
			// parameters.
			return (global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeAnchor[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lnet/lucode/hackware/magicindicator/buildins/commonnavigator/titles/badge/BadgeAnchor;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.Badge.BadgeAnchor));
		}

	}
}
