// Stand-in for Xamarin.Android's java.lang types (Object, Throwable, String, Class, …): every object has a fake handle
// in the table of Java.Interop.JavaSide, through which the glue finds its managed peer.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;

		public Object () { SetHandle (JavaSide.NewHandle (null, false), JniHandleOwnership.TransferLocalRef); }

		/// <summary>Binds this peer to an existing Java object; with a zero handle the generated constructor creates the Java object next.</summary>
		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public Class Class => Class.FromType (GetType ());
		public JniObjectReference PeerReference => new JniObjectReference (handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			JavaSide.Bind (value, this);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		/// <summary>
		/// Empty here, so disposing frees no JNI reference and Handle stays set, unlike Xamarin,
		/// which releases the reference and clears the handle.
		/// </summary>
		protected virtual void Dispose (bool disposing) {}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> JavaSide.GetObject<T> (handle, transfer);

		public static implicit operator Object (int value) => new Integer (value);
		public static implicit operator Object (long value) => new Long (value);
		public static implicit operator Object (string value) => value == null ? null : new String (value);

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> JavaSide.GetObject<T> (handle, transfer);
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		IntPtr handle;

		public Throwable () : this (null) {}
		public Throwable (string message) : base (message) { SetHandle (JavaSide.NewHandle (null, false), JniHandleOwnership.TransferLocalRef); }

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			JavaSide.Bind (value, this);
		}

		public void Dispose () => Dispose (true);
		protected virtual void Dispose (bool disposing) {}

		/// <summary>Writes the exception to standard error, as Java does.</summary>
		public void PrintStackTrace () => Console.Error.WriteLine (ToString ());
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable {
		public Exception () {}
		public Exception (string message) : base (message) {}
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/CharSequence", DoNotGenerateAcw = true)]
	public interface ICharSequence : IJavaObject {
	}

	/// <summary>
	/// Equals is not overridden, so two Strings with the same text compare unequal here, unlike
	/// Java's String.
	/// </summary>
	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed class String : Object, ICharSequence {
		readonly string value;
		public String (string value) { this.value = value; }
		public override string ToString () => value;
	}

	[Register ("java/lang/Runnable", DoNotGenerateAcw = true)]
	public interface IRunnable : IJavaObject {
		void Run ();
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object {
		static readonly System.Collections.Concurrent.ConcurrentDictionary<Type, Class> classes = new ();
		internal Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		Class (Type type) { Type = type; }

		/// <summary>The managed type this class stands for (null for one the Java side made).</summary>
		public Type Type { get; }
		/// <summary>
		/// Gives the .NET full name (Java.Lang.Object), unlike Java's getName, which gives the Java
		/// name (java.lang.Object).
		/// </summary>
		public string Name => Type?.FullName;
		public string SimpleName => Type?.Name;
		/// <summary>
		/// For Java.Lang.Object this gives the Class of System.Object, where Java's getSuperclass
		/// gives null.
		/// </summary>
		public Class Superclass => Type?.BaseType == null ? null : FromType (Type.BaseType);

		public static Class FromType (Type type) => classes.GetOrAdd (type, t => new Class (t));

		public Reflect.Field GetDeclaredField (string name)
			=> Type?.GetField (name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly) is System.Reflection.FieldInfo f
				? new Reflect.Field (f) : throw new NoSuchFieldException (name);
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object {
		internal Boolean (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
