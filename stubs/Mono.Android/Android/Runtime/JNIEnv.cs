// Stand-in for Xamarin.Android's Android.Runtime (JNIEnv, JValue, RegisterAttribute, IJavaObject, TypeManager, …):
// JNI calls go to the handle table and the Java-side registry in Java.Interop.JavaSide.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime {
	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name) { Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
		public int ApiSince { get; set; }
	}

	[AttributeUsage (AttributeTargets.ReturnValue | AttributeTargets.Parameter)]
	public sealed class GeneratedEnumAttribute : Attribute {}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface = false) : base (jniPeerTypeName, managedPeerType, isInterface) {}
	}

	public readonly struct JValue {
		readonly char kind;
		readonly long l;
		readonly double d;
		JValue (char kind, long l, double d) { this.kind = kind; this.l = l; this.d = d; }
		public JValue (bool value) : this ('Z', value ? 1 : 0, 0) {}
		public JValue (sbyte value) : this ('B', value, 0) {}
		public JValue (char value) : this ('C', value, 0) {}
		public JValue (short value) : this ('S', value, 0) {}
		public JValue (int value) : this ('I', value, 0) {}
		public JValue (long value) : this ('J', value, 0) {}
		public JValue (float value) : this ('F', 0, value) {}
		public JValue (double value) : this ('D', 0, value) {}
		public JValue (IntPtr value) : this ('L', (long) value, 0) {}
		public JValue (IJavaObject value) : this (value == null ? IntPtr.Zero : value.Handle) {}
		internal object Value => JavaSide.Decode (kind, l, d);
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Returns the delegate unwrapped, so a managed exception thrown from a Java callback
		/// reaches the caller as it is; Xamarin.Android wraps the delegate so that such an
		/// exception is caught and passed on to the Java side.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static unsafe class JNIEnv {
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;
		public static void DeleteLocalRef (IntPtr handle) => JavaSide.Release (handle);
		/// <summary>
		/// Hands back the very same handle, and DeleteGlobalRef below does nothing; in
		/// Xamarin.Android a global reference is a new handle, distinct from the local one, that
		/// stays valid until DeleteGlobalRef frees it.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr handle) => handle;
		public static void DeleteGlobalRef (IntPtr handle) {}

		public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : JavaSide.NewHandle (text, true);

		public static string GetString (IntPtr handle, JniHandleOwnership transfer) => JavaSide.Take (handle, transfer)?.ToString ();

		public static IntPtr NewArray<T> (T [] array) => array == null ? IntPtr.Zero : JavaSide.NewHandle (array.Clone (), true);

		public static Array GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType)
		{
			if (JavaSide.Take (handle, transfer) is not Array source)
				return null;
			var array = Array.CreateInstance (elementType, source.Length);
			for (int i = 0; i < source.Length; i++)
				array.SetValue (JavaSide.Coerce (source.GetValue (i), elementType), i);
			return array;
		}

		public static void CopyArray<T> (IntPtr source, T [] destination)
		{
			var array = (Array) JavaSide.Lookup (source);
			for (int i = 0; i < destination.Length; i++)
				destination [i] = (T) JavaSide.Coerce (array.GetValue (i), typeof (T));
		}

		public static void CopyArray<T> (T [] source, IntPtr destination)
		{
			var array = (Array) JavaSide.Lookup (destination);
			for (int i = 0; i < source.Length; i++)
				array.SetValue (JavaSide.Coerce (source [i], array.GetType ().GetElementType ()), i);
		}

		public static IntPtr FindClass (string className) => JavaSide.ClassHandle (className);
		public static IntPtr GetObjectClass (IntPtr handle) => JavaSide.ClassHandle (JavaSide.ClassOf (JavaSide.Lookup (handle)));
		public static bool IsInstanceOf (IntPtr handle, IntPtr klass) => JavaSide.IsInstanceOf (JavaSide.Lookup (handle), JavaSide.ClassName (klass));
		public static string GetClassNameFromInstance (IntPtr handle) => JavaSide.ClassOf (JavaSide.Lookup (handle)).Replace ('/', '.');

		public static IntPtr GetMethodID (IntPtr klass, string name, string signature) => JavaSide.MethodHandle (klass, name, signature);
		public static IntPtr GetStaticMethodID (IntPtr klass, string name, string signature) => JavaSide.MethodHandle (klass, name, signature);

		static object Call (IntPtr self, IntPtr method, bool dispatch, JValue* args)
			=> JavaSide.Call (self, method, dispatch, args);

		public static void CallVoidMethod (IntPtr self, IntPtr method) => Call (self, method, true, null);
		public static void CallVoidMethod (IntPtr self, IntPtr method, JValue* args) => Call (self, method, true, args);
		public static bool CallBooleanMethod (IntPtr self, IntPtr method) => JavaSide.As<bool> (Call (self, method, true, null));
		public static bool CallBooleanMethod (IntPtr self, IntPtr method, JValue* args) => JavaSide.As<bool> (Call (self, method, true, args));
		public static int CallIntMethod (IntPtr self, IntPtr method) => JavaSide.As<int> (Call (self, method, true, null));
		public static int CallIntMethod (IntPtr self, IntPtr method, JValue* args) => JavaSide.As<int> (Call (self, method, true, args));
		public static IntPtr CallObjectMethod (IntPtr self, IntPtr method) => JavaSide.ToHandle (Call (self, method, true, null));
		public static IntPtr CallObjectMethod (IntPtr self, IntPtr method, JValue* args) => JavaSide.ToHandle (Call (self, method, true, args));
		public static void CallNonvirtualVoidMethod (IntPtr self, IntPtr klass, IntPtr method) => Call (self, method, false, null);
		public static void CallNonvirtualVoidMethod (IntPtr self, IntPtr klass, IntPtr method, JValue* args) => Call (self, method, false, args);
		public static int CallNonvirtualIntMethod (IntPtr self, IntPtr klass, IntPtr method) => JavaSide.As<int> (Call (self, method, false, null));
		public static void CallStaticVoidMethod (IntPtr klass, IntPtr method) => Call (klass, method, false, null);
		public static void CallStaticVoidMethod (IntPtr klass, IntPtr method, JValue* args) => Call (klass, method, false, args);

		/// <summary>Allocates an object of a Java class; its constructor body runs in FinishCreateInstance.</summary>
		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue [] args)
		{
			var h = JavaSide.NewHandle (null, false);
			pending [h] = jniClassName;
			return h;
		}

		public static IntPtr StartCreateInstance (Type type, string signature, params JValue [] args)
			=> StartCreateInstance (System.Linq.Enumerable.FirstOrDefault (JavaSide.JavaTypes (type)), signature, args);

		public static void FinishCreateInstance (IntPtr instance, string signature, params JValue [] args)
		{
			pending.TryRemove (instance, out var cls);
			var self = JavaSide.Lookup (instance) as IJavaPeerable;
			fixed (JValue* p = args)
				JavaSide.Invoke (cls ?? JavaSide.ClassOf (self), self?.GetType (), signature, self, false, JavaSide.Args (signature, p));
		}

		static readonly ConcurrentDictionary<IntPtr, string> pending = new ();
	}
}

namespace Android.Runtime {
	/// <summary>A java.util.Map crossing JNI: the Java side holds the dictionary itself.</summary>
	public class JavaDictionary<K, V> {
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> (IDictionary<K, V>) JavaSide.Take (handle, transfer);

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
			=> dictionary == null ? IntPtr.Zero : JavaSide.NewHandle (dictionary, true);
	}
}

namespace Java.Interop {
	public static class TypeManager {
		static readonly ConcurrentDictionary<string, Converter<string, Type>> packages = new ();

		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			for (int i = 0; i < packages.Length; i++)
				TypeManager.packages [packages [i]] = lookups [i];
		}

		/// <summary>mappings hold "java/type:Managed.Type, Assembly" entries.</summary>
		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			foreach (var m in mappings)
				if (m.StartsWith (javaType + ":", StringComparison.Ordinal))
					return m.Substring (javaType.Length + 1);
			return null;
		}
	}
}

namespace Android.Runtime {
	/// <summary>Names the Java annotation that a bound attribute stands for.</summary>
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class AnnotationAttribute : Attribute {
		public AnnotationAttribute (string javaName) { JavaName = javaName; }
		public string JavaName { get; }
	}
}
