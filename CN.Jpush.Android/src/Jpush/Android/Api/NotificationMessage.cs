/*
 * Maps each instance field of the registered Java class to a read-write managed property, so .NET
 * code can read and fill in a notification message object that lives in the Java runtime. No field
 * value is kept on the managed side. Every getter and setter goes through the one static _members
 * table, which finds a field by a key made of its name and JNI type signature and then reads or
 * writes the live Java field. String, Context and list values cross as JNI local references that
 * each accessor creates or receives and releases before it returns. Int, long, float and boolean
 * fields pass by value. An instance either wraps an existing Java object through the protected
 * handle constructor or creates a new one through the parameterless constructor, and the
 * properties act on whichever Java object that constructor bound.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace CN.Jpush.Android.Api
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']"
	[global::Android.Runtime.Register ("cn/jpush/android/api/NotificationMessage", DoNotGenerateAcw=true)]
	public class NotificationMessage : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='_webPagePath']"
		[Register ("_webPagePath")]
		public string? WebPagePath {
			// Reads the Java field on every call, so two reads can differ if Java code changed the
			// field in between, and each read builds a new managed string.
			get {
				// The part of the key before the dot is the Java field name and the part after it
				// is the JNI type signature: here _webPagePath and Ljava/lang/String;. A key that
				// does not match the Java class makes the lookup fail at run time. The reference
				// returned is a local reference that this getter now owns.
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("_webPagePath.Ljava/lang/String;", this);
				// TransferLocalRef hands the local reference to GetString, which releases it after
				// copying the characters, so no DeleteLocalRef is needed here. A null Java field
				// gives a zero handle and a null result.
				return global::Android.Runtime.JNIEnv.GetString (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Writes through to the Java object at once; nothing is buffered on the managed side
			// and no lock is taken, so of two concurrent writes the later one wins.
			set {
				// Creates a new Java string holding the managed text as a local reference; a null
				// value gives a zero handle, which stores null in the Java field.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				// The try makes sure the local reference created above is released even when the
				// field write throws.
				try {
					// JniObjectReference only wraps the raw handle as a value. Once SetValue
					// returns, the Java field holds its own reference to the string, so the local
					// one is no longer needed.
					_members.InstanceFields.SetValue ("_webPagePath.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					// Local references are limited per native frame. If this delete were skipped,
					// repeated sets from a long managed loop could fill the local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='appId']"
		[Register ("appId")]
		public string? AppId {
			// Follows the same path as the other text getters: the appId key selects the field,
			// and the local reference is converted and released in one step.
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("appId.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Setting AppId replaces the Java field's reference to the old string; the old string
			// is then left to the Java garbage collector.
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// The key must stay identical to the one in the getter; if the two differ, the
					// getter and setter touch different Java fields or the lookup fails.
					_members.InstanceFields.SetValue ("appId.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='appkey']"
		[Register ("appkey")]
		public string? Appkey {
			// The managed name Appkey keeps the lowercase k of the Java field appkey; only the key
			// string decides which field is read.
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("appkey.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Assigning null clears the Java field instead of skipping the write, because a
				// null string becomes a zero handle.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("appkey.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='context']"
		[Register ("context")]
		public global::Android.Content.Context? Context {
			// Unlike the text fields, the value is not copied into managed data. GetObject returns
			// a managed peer bound to the same Java Context object, so calls on it act on the live
			// object.
			get {
				// The signature Landroid/content/Context; must match the field's declared type,
				// since JNI field lookup checks both the name and the signature.
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("context.Landroid/content/Context;", this);
				// TransferLocalRef lets GetObject take over the local reference; a null field
				// gives a zero handle and a null result.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle makes a new local reference to the Java object behind the
				// managed Context, which is why it is deleted in finally just like the string
				// handles. A null Context gives a zero handle.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// After this write, the Java field points to the same Java Context object as
					// the managed value.
					_members.InstanceFields.SetValue ("context.Landroid/content/Context;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='deeplink']"
		[Register ("deeplink")]
		public string? Deeplink {
			// Returns null when the Java field is null and an empty string when it holds an empty
			// Java string; callers that treat both as missing must check for both.
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("deeplink.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Each assignment allocates a new Java string, even when the text equals what the
				// field already holds.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("deeplink.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='developerArg0']"
		[Register ("developerArg0")]
		public string? DeveloperArg0 {
			// The trailing 0 is part of the Java field name and must stay in the key, or the field
			// lookup fails.
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("developerArg0.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// As with the other text setters, a null value writes null into developerArg0
				// rather than leaving the old text.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("developerArg0.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='displayForeground']"
		[Register ("displayForeground")]
		public string? DisplayForeground {
			// The field is declared as a String, so callers receive and supply text; the binding
			// does no conversion to any other type.
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("displayForeground.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// No format check happens here: whatever text is given is stored in the Java field
				// unchanged.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("displayForeground.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='failedAction']"
		[Register ("failedAction")]
		public int FailedAction {
			get {
				return _members.InstanceFields.GetInt32Value ("failedAction.I", this);
			}
			set {
				// Any int is written as given; the managed side does no range check.
				_members.InstanceFields.SetValue ("failedAction.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='failedLink']"
		[Register ("failedLink")]
		public string? FailedLink {
			// Read freshly from the Java object on each access, like every other text field here.
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("failedLink.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The local string reference is released in finally whether or not the write
				// succeeds.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("failedLink.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppIntent']"
		[Register ("inAppIntent")]
		public string? InAppIntent {
			// Although the name mentions an intent, the field's signature is Ljava/lang/String;,
			// so it comes back as text, not as an Intent object.
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("inAppIntent.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A new Java string is created for each assignment and released once the field
				// holds it.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("inAppIntent.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgAllowIntercept']"
		[Register ("inAppMsgAllowIntercept")]
		public int InAppMsgAllowIntercept {
			// Read and written as a plain int with signature I, with no conversion.
			get {
				return _members.InstanceFields.GetInt32Value ("inAppMsgAllowIntercept.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("inAppMsgAllowIntercept.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgBackgroundColor']"
		[Register ("inAppMsgBackgroundColor")]
		public string? InAppMsgBackgroundColor {
			// The color is held as text, not as an int, so the managed side does no parsing or
			// checking of its format.
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("inAppMsgBackgroundColor.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("inAppMsgBackgroundColor.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgCircularSize']"
		[Register ("inAppMsgCircularSize")]
		public int InAppMsgCircularSize {
			// Read as a plain int with signature I; the value is passed through as is.
			get {
				return _members.InstanceFields.GetInt32Value ("inAppMsgCircularSize.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("inAppMsgCircularSize.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgContent']"
		[Register ("inAppMsgContent")]
		public string? InAppMsgContent {
			// Each read copies the current Java string into a new managed string.
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("inAppMsgContent.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Null clears the field, because NewString gives a zero handle for null.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("inAppMsgContent.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgContentBody']"
		[Register ("inAppMsgContentBody")]
		public string? InAppMsgContentBody {
			// Text field read through the same key lookup; the managed result is a copy, so
			// changing it does not touch the Java field.
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("inAppMsgContentBody.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("inAppMsgContentBody.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgContentColor']"
		[Register ("inAppMsgContentColor")]
		public string? InAppMsgContentColor {
			// Held as a String like the other color fields, so no format check is made.
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("inAppMsgContentColor.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("inAppMsgContentColor.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgContentSize']"
		[Register ("inAppMsgContentSize")]
		public int InAppMsgContentSize {
			// Plain int field with signature I; no local reference is involved.
			get {
				return _members.InstanceFields.GetInt32Value ("inAppMsgContentSize.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("inAppMsgContentSize.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgCountLmt']"
		[Register ("inAppMsgCountLmt")]
		public int InAppMsgCountLmt {
			// Plain int field; the name ending Lmt is the Java field name as it stands.
			get {
				return _members.InstanceFields.GetInt32Value ("inAppMsgCountLmt.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("inAppMsgCountLmt.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgDelayDisplayTime']"
		[Register ("inAppMsgDelayDisplayTime")]
		public int InAppMsgDelayDisplayTime {
			// Plain int field read by value; the binding attaches no unit to it.
			get {
				return _members.InstanceFields.GetInt32Value ("inAppMsgDelayDisplayTime.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("inAppMsgDelayDisplayTime.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgDismissAniAction']"
		[Register ("inAppMsgDismissAniAction")]
		public int InAppMsgDismissAniAction {
			// Int field with signature I, read and written by value.
			get {
				return _members.InstanceFields.GetInt32Value ("inAppMsgDismissAniAction.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("inAppMsgDismissAniAction.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgDismissElapseTime']"
		[Register ("inAppMsgDismissElapseTime")]
		public float InAppMsgDismissElapseTime {
			// The signature F maps the Java float to a 32-bit single, read with GetSingleValue.
			// The value passes through unchanged, including NaN and infinities.
			get {
				return _members.InstanceFields.GetSingleValue ("inAppMsgDismissElapseTime.F", this);
			}
			set {
				// The float overload of SetValue is chosen by the static type of value; it must
				// agree with the F in the key, so changing the property type requires changing the
				// key too.
				_members.InstanceFields.SetValue ("inAppMsgDismissElapseTime.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgFilterMsg']"
		[Register ("inAppMsgFilterMsg")]
		public int InAppMsgFilterMsg {
			// Int field with signature I, read by value on each access.
			get {
				return _members.InstanceFields.GetInt32Value ("inAppMsgFilterMsg.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("inAppMsgFilterMsg.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgGap']"
		[Register ("inAppMsgGap")]
		public long InAppMsgGap {
			// J is the JNI signature for a 64-bit Java long, read with GetInt64Value into a C#
			// long of the same width, so no value is truncated.
			get {
				return _members.InstanceFields.GetInt64Value ("inAppMsgGap.J", this);
			}
			set {
				// Writes all 64 bits of value into the Java field.
				_members.InstanceFields.SetValue ("inAppMsgGap.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgPicPath']"
		[Register ("inAppMsgPicPath")]
		public string? InAppMsgPicPath {
			// Text field: a null Java field reads as null, and a null assignment writes null.
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("inAppMsgPicPath.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("inAppMsgPicPath.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgShowAniAction']"
		[Register ("inAppMsgShowAniAction")]
		public int InAppMsgShowAniAction {
			// Int field with signature I; no local reference to free.
			get {
				return _members.InstanceFields.GetInt32Value ("inAppMsgShowAniAction.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("inAppMsgShowAniAction.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgShowBackground']"
		[Register ("inAppMsgShowBackground")]
		public int InAppMsgShowBackground {
			// Held as an int, not a boolean, so any int value can be stored.
			get {
				return _members.InstanceFields.GetInt32Value ("inAppMsgShowBackground.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("inAppMsgShowBackground.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgShowElapseTime']"
		[Register ("inAppMsgShowElapseTime")]
		public float InAppMsgShowElapseTime {
			// Float field with signature F, read and written as a 32-bit single.
			get {
				return _members.InstanceFields.GetSingleValue ("inAppMsgShowElapseTime.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("inAppMsgShowElapseTime.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgShowPos']"
		[Register ("inAppMsgShowPos")]
		public int InAppMsgShowPos {
			// Int field with signature I, read by value.
			get {
				return _members.InstanceFields.GetInt32Value ("inAppMsgShowPos.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("inAppMsgShowPos.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgShowTime']"
		[Register ("inAppMsgShowTime")]
		public int InAppMsgShowTime {
			// Int field read by value; the binding attaches no unit to it.
			get {
				return _members.InstanceFields.GetInt32Value ("inAppMsgShowTime.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("inAppMsgShowTime.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgShowType']"
		[Register ("inAppMsgShowType")]
		public int InAppMsgShowType {
			// Int field with signature I; values are not checked against any set of allowed
			// values.
			get {
				return _members.InstanceFields.GetInt32Value ("inAppMsgShowType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("inAppMsgShowType.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgTitle']"
		[Register ("inAppMsgTitle")]
		public string? InAppMsgTitle {
			// Each read copies the current Java string; later writes from Java are not reflected
			// in a string already returned.
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("inAppMsgTitle.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("inAppMsgTitle.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgTitleColor']"
		[Register ("inAppMsgTitleColor")]
		public string? InAppMsgTitleColor {
			// Color kept as text, like the other color fields, with no format check.
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("inAppMsgTitleColor.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("inAppMsgTitleColor.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgTitleSize']"
		[Register ("inAppMsgTitleSize")]
		public int InAppMsgTitleSize {
			// Int field with signature I, read by value.
			get {
				return _members.InstanceFields.GetInt32Value ("inAppMsgTitleSize.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("inAppMsgTitleSize.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgToUser']"
		[Register ("inAppMsgToUser")]
		public int InAppMsgToUser {
			// Held as an int, not a boolean, read by value.
			get {
				return _members.InstanceFields.GetInt32Value ("inAppMsgToUser.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("inAppMsgToUser.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='inAppMsgType']"
		[Register ("inAppMsgType")]
		public int InAppMsgType {
			// Int field; values are not checked against any set of allowed values.
			get {
				return _members.InstanceFields.GetInt32Value ("inAppMsgType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("inAppMsgType.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='isRichPush']"
		[Register ("isRichPush")]
		public bool IsRichPush {
			// Z is the JNI signature for boolean; GetBooleanValue turns the Java value into a C#
			// bool, so no local reference is involved.
			get {
				return _members.InstanceFields.GetBooleanValue ("isRichPush.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("isRichPush.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='isWmDeepLink']"
		[Register ("isWmDeepLink")]
		public bool IsWmDeepLink {
			// Boolean field with signature Z, read fresh from the Java object on each access.
			get {
				return _members.InstanceFields.GetBooleanValue ("isWmDeepLink.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("isWmDeepLink.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='msgId']"
		[Register ("msgId")]
		public string? MsgId {
			// The message id is held as a String, not a number, so it is stored and returned as
			// text with no numeric conversion.
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("msgId.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("msgId.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='notificationAlertType']"
		[Register ("notificationAlertType")]
		public int NotificationAlertType {
			// Int field with signature I, read by value.
			get {
				return _members.InstanceFields.GetInt32Value ("notificationAlertType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("notificationAlertType.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='notificationBigPicPath']"
		[Register ("notificationBigPicPath")]
		public string? NotificationBigPicPath {
			// Text field: the path is returned as stored; nothing checks that the file exists.
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("notificationBigPicPath.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("notificationBigPicPath.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='notificationBigText']"
		[Register ("notificationBigText")]
		public string? NotificationBigText {
			// Text field copied into a new managed string on each read.
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("notificationBigText.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("notificationBigText.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='notificationBuilderId']"
		[Register ("notificationBuilderId")]
		public int NotificationBuilderId {
			// Int field read and written by value.
			get {
				return _members.InstanceFields.GetInt32Value ("notificationBuilderId.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("notificationBuilderId.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='notificationCategory']"
		[Register ("notificationCategory")]
		public string? NotificationCategory {
			// Text field; null and empty are kept distinct, as with every String field here.
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("notificationCategory.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("notificationCategory.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='notificationChannelId']"
		[Register ("notificationChannelId")]
		public string? NotificationChannelId {
			// Text field; the binding does no check that the channel id is valid.
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("notificationChannelId.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("notificationChannelId.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='notificationContent']"
		[Register ("notificationContent")]
		public string? NotificationContent {
			// Text field read through its own key; a null field reads as null.
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("notificationContent.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("notificationContent.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='notificationExtras']"
		[Register ("notificationExtras")]
		public string? NotificationExtras {
			// The extras arrive as a single String field. This binding does not parse them into a
			// map, so any structure inside must be decoded by the caller.
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("notificationExtras.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("notificationExtras.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='notificationId']"
		[Register ("notificationId")]
		public int NotificationId {
			// Int field with signature I, read by value.
			get {
				return _members.InstanceFields.GetInt32Value ("notificationId.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("notificationId.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='notificationInbox']"
		[Register ("notificationInbox")]
		public string? NotificationInbox {
			// Held as one String, not as a list, so any lines inside must be split by the caller.
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("notificationInbox.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("notificationInbox.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='notificationLargeIcon']"
		[Register ("notificationLargeIcon")]
		public string? NotificationLargeIcon {
			// Text field; the value is returned exactly as the Java field holds it.
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("notificationLargeIcon.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("notificationLargeIcon.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='notificationPriority']"
		[Register ("notificationPriority")]
		public int NotificationPriority {
			// Int field with no range check on either side of the accessor.
			get {
				return _members.InstanceFields.GetInt32Value ("notificationPriority.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("notificationPriority.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='notificationSmallIcon']"
		[Register ("notificationSmallIcon")]
		public string? NotificationSmallIcon {
			// Text field copied into a new managed string on each read.
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("notificationSmallIcon.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("notificationSmallIcon.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='notificationStyle']"
		[Register ("notificationStyle")]
		public int NotificationStyle {
			// Int field with signature I, read by value.
			get {
				return _members.InstanceFields.GetInt32Value ("notificationStyle.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("notificationStyle.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='notificationTitle']"
		[Register ("notificationTitle")]
		public string? NotificationTitle {
			// Text field; a null assignment clears the Java title field.
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("notificationTitle.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("notificationTitle.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='notificationType']"
		[Register ("notificationType")]
		public int NotificationType {
			// Int field read and written by value.
			get {
				return _members.InstanceFields.GetInt32Value ("notificationType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("notificationType.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='platform']"
		[Register ("platform")]
		public int Platform {
			// Int field with signature I, read by value.
			get {
				return _members.InstanceFields.GetInt32Value ("platform.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("platform.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='richType']"
		[Register ("richType")]
		public int RichType {
			// Int field, separate from the IsRichPush boolean; the binding keeps no link between
			// the two.
			get {
				return _members.InstanceFields.GetInt32Value ("richType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("richType.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='showResourceList']"
		[Register ("showResourceList")]
		public global::System.Collections.IList? ShowResourceList {
			// The Java field is a java.util.ArrayList, and JavaList.FromJniHandle wraps it as a
			// non-generic IList, so element types are not checked at compile time.
			get {
				// The signature Ljava/util/ArrayList; matches only a field declared as ArrayList,
				// not one declared as List.
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("showResourceList.Ljava/util/ArrayList;", this);
				// A null field gives a zero handle, and FromJniHandle then returns null instead of
				// an empty list.
				return global::Android.Runtime.JavaList.FromJniHandle (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle gives a local reference to a Java list for the managed value,
				// released in finally like the other handles; a null list stores null.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("showResourceList.Ljava/util/ArrayList;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='sspWmOriginId']"
		[Register ("sspWmOriginId")]
		public string? SspWmOriginId {
			// Text field read through its own key on each access.
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("sspWmOriginId.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("sspWmOriginId.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='sspWmType']"
		[Register ("sspWmType")]
		public int SspWmType {
			// Int field with signature I, read by value.
			get {
				return _members.InstanceFields.GetInt32Value ("sspWmType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("sspWmType.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='sspWxAppId']"
		[Register ("sspWxAppId")]
		public string? SspWxAppId {
			// Text field; a null assignment writes null into the Java field.
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("sspWxAppId.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("sspWxAppId.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/field[@name='targetPkgName']"
		[Register ("targetPkgName")]
		public string? TargetPkgName {
			// Text field; the package name is returned as stored, with no check that such a
			// package exists.
			get {
				global::Java.Interop.JniObjectReference value = _members.InstanceFields.GetObjectValue ("targetPkgName.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (value.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("targetPkgName.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base and Java.Interop reach the same shared member table that
		/// every accessor here uses.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Static and readonly, so one table serves all instances. It pairs the JNI class name with
		/// this managed type, and the field and constructor IDs it looks up are reused on later
		/// calls.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("cn/jpush/android/api/NotificationMessage", typeof (NotificationMessage));

		/// <summary>
		/// Raw handle of the Java class object held by _members, exposed within the assembly for
		/// code that needs the class reference itself.
		/// </summary>
		internal static IntPtr class_ref { get { return _members.JniPeerType.PeerReference.Handle; } }

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and managed type
		/// this binding stands for, so it can tell a direct instance apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }

		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this peer takes over the
		/// given reference or leaves it with the caller. No new Java object is created.
		/// </summary>
		protected NotificationMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.jpush.android.api']/class[@name='NotificationMessage']/constructor[@name='NotificationMessage' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NotificationMessage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set when the object was created from the Java side and this
			// constructor runs for its managed peer; making another Java object then would leave
			// two Java instances for one managed object.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed so that, for a managed subclass, the Java object is created for
			// that subclass rather than for this class; the signature ()V selects the Java
			// no-argument constructor.
			global::Java.Interop.JniObjectReference __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// SetHandle takes over the local reference through TransferLocalRef, so it is not
			// deleted here. From this point Handle is non-zero and the field properties act on the
			// new Java object.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// For a subclass, the Java object is allocated first and its constructor runs only
			// here, after SetHandle has registered the peer, so Java code calling back into
			// managed code during construction finds this object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
