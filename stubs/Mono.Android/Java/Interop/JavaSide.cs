// Stand-in for the Java VM behind Xamarin.Android's JNI: a table of fake handles for Java objects, and a
// registry of Java-side stand-ins (bodies of Java members) keyed by Java type and encoded member.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using Android.Runtime;

namespace Java.Interop {
	/// <summary>
	/// The body of a Java member. self is null for a static member; args are the call's arguments decoded
	/// (Java objects as their managed peers, strings as string, arrays as the Java-side array); the result is
	/// the Java return value (null for void).
	/// </summary>
	public delegate object JavaMember (IJavaPeerable self, object[] args);

	/// <summary>
	/// The Java side. Register a body under the Register'd Java type ("com/scwang/smart/refresh/layout/SmartRefreshLayout")
	/// and the id the glue passes ("setEnableRefresh.(Z)Lcom/.../RefreshLayout;", a constructor by its signature "(Landroid/content/Context;)V").
	/// A call with no body registered returns the default; fields keep their values per object.
	/// </summary>
	public static class JavaSide {
		sealed class Entry { public object Value; public bool Temp; }
		sealed class JavaClass { public string Name; }
		sealed class MethodId { public string Class, Member; }

		static long next;
		static readonly ConcurrentDictionary<IntPtr, Entry> handles = new ();
		static readonly ConcurrentDictionary<string, IntPtr> classes = new ();
		static readonly ConcurrentDictionary<string, IntPtr> methodIds = new ();
		static readonly ConcurrentDictionary<(string, string), JavaMember> bodies = new ();
		static readonly ConditionalWeakTable<object, ConcurrentDictionary<string, object>> fields = new ();
		static readonly ConcurrentDictionary<string, ConcurrentDictionary<string, object>> staticFields = new ();

		public static void Register (string javaType, string member, JavaMember body) => bodies [(javaType, member)] = body;

		/// <summary>The Java-side field values of an object (keyed "mSpinner.I"), or of a Java type's static fields when self is null.</summary>
		public static IDictionary<string, object> Fields (IJavaPeerable self, string javaType = null)
			=> self == null ? staticFields.GetOrAdd (javaType, _ => new ()) : fields.GetOrCreateValue (self);

		/// <summary>
		/// Java calling a method that managed code may implement or override: goes through the n_… connector named by the
		/// method's [Register] (or straight to the method when the connector's type isn't there).
		/// </summary>
		public static object CallManaged (IJavaPeerable self, string member, params object [] args)
		{
			foreach (var m in Methods (self.GetType ())) {
				var r = m.GetCustomAttribute<RegisterAttribute> (false);
				if (r?.Signature == null || r.Name + "." + r.Signature != member)
					continue;
				var d = Connector (m, r.Connector);
				if (d == null)
					return m.Invoke (self, m.GetParameters ().Select ((p, i) => Coerce (args [i], p.ParameterType)).ToArray ());
				var ps = d.GetType ().GetMethod ("Invoke").GetParameters ();
				var call = new object [ps.Length];
				call [0] = IntPtr.Zero;
				call [1] = self.PeerReference.Handle;
				for (int i = 2; i < ps.Length; i++)
					call [i] = ps [i].ParameterType == typeof (IntPtr) ? ToHandle (args [i - 2]) : Coerce (args [i - 2], ps [i].ParameterType);
				var result = d.DynamicInvoke (call);
				for (int i = 2; i < ps.Length; i++)
					if (call [i] is IntPtr h)
						Release (h);
				return result is IntPtr rh ? Take (rh, JniHandleOwnership.TransferLocalRef) : result;
			}
			throw new MissingMethodException (self.GetType ().FullName, member);
		}

		// A connector is "GetXHandler" on the declaring type, or "GetXHandler:Invoker.Type, Assembly".
		static Delegate Connector (MethodInfo m, string connector)
		{
			if (string.IsNullOrEmpty (connector))
				return null;
			var c = connector.Split (':', 2);
			var owner = c.Length == 1 ? m.DeclaringType : Type.GetType (c [1]) ?? m.DeclaringType.Assembly.GetType (c [1].Split (',') [0].Trim ());
			return owner?.GetMethod (c [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (null, null) as Delegate;
		}

		static IEnumerable<MethodInfo> Methods (Type type)
		{
			for (var t = type; t != null; t = t.BaseType)
				foreach (var m in t.GetMethods (BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
					yield return m;
			foreach (var i in type.GetInterfaces ())
				foreach (var m in i.GetMethods ())
					yield return m;
		}

		/// <summary>A Java object that the Java side makes (a factory's result): its managed peer of the bound type, made as the runtime makes one, through its (IntPtr, JniHandleOwnership) constructor.</summary>
		public static object NewPeer (Type type)
			=> Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { NewHandle (null, false), JniHandleOwnership.DoNotTransfer }, null);

		// The handle table.

		internal static IntPtr NewHandle (object value, bool temp)
		{
			var h = (IntPtr) Interlocked.Increment (ref next);
			handles [h] = new Entry { Value = value, Temp = temp };
			return h;
		}

		internal static void Bind (IntPtr handle, object peer)
			=> handles.AddOrUpdate (handle, _ => new Entry { Value = peer }, (_, e) => e.Value == null ? new Entry { Value = peer } : e);

		public static object Lookup (IntPtr handle)
			=> handle != IntPtr.Zero && handles.TryGetValue (handle, out var e) ? e.Value : null;

		internal static void Release (IntPtr handle)
		{
			if (handles.TryGetValue (handle, out var e) && e.Temp)
				handles.TryRemove (handle, out _);
		}

		internal static object Take (IntPtr handle, JniHandleOwnership transfer)
		{
			var value = Lookup (handle);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Release (handle);
			return value;
		}

		internal static IntPtr ToHandle (object value)
			=> value == null ? IntPtr.Zero : value is IJavaObject o ? o.Handle : NewHandle (value, true);

		internal static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class
			=> (T) Coerce (Take (handle, transfer), typeof (T));

		internal static object Coerce (object value, Type type)
		{
			if (value == null || type.IsInstanceOfType (value))
				return value;
			if (value is string s && type.IsAssignableFrom (typeof (Java.Lang.String)))
				return new Java.Lang.String (s);
			if (value is IConvertible && (type.IsPrimitive || type.IsEnum))
				return type.IsEnum ? Enum.ToObject (type, value) : Convert.ChangeType (value, type);
			throw new InvalidCastException ($"Unable to convert instance of type '{value.GetType ()}' to type '{type}'.");
		}

		// Java classes and method ids.

		internal static IntPtr ClassHandle (string name)
			=> classes.GetOrAdd (name, n => NewHandle (new JavaClass { Name = n }, false));

		internal static string ClassName (IntPtr klass) => (Lookup (klass) as JavaClass)?.Name;

		internal static IEnumerable<string> JavaTypes (Type type)
		{
			for (var t = type; t != null; t = t.BaseType)
				if (t.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r)
					yield return r.Name;
			foreach (var i in type?.GetInterfaces () ?? Type.EmptyTypes)
				if (i.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r)
					yield return r.Name;
		}

		internal static string ClassOf (object value)
			=> value is string ? "java/lang/String" : JavaTypes (value?.GetType ()).FirstOrDefault () ?? "java/lang/Object";

		internal static bool IsInstanceOf (object value, string className)
			=> value != null && (className == "java/lang/Object" || className == ClassOf (value) || JavaTypes (value.GetType ()).Contains (className));

		internal static IntPtr MethodHandle (IntPtr klass, string name, string signature)
		{
			var cls = ClassName (klass);
			return methodIds.GetOrAdd (cls + " " + name + "." + signature, _ => NewHandle (new MethodId { Class = cls, Member = name + "." + signature }, false));
		}

		internal static unsafe object Call (IntPtr self, IntPtr methodId, bool dispatch, JValue* args)
		{
			var id = (MethodId) Lookup (methodId);
			var peer = Lookup (self) as IJavaPeerable;
			return Invoke (peer == null ? ClassName (self) ?? id.Class : id.Class, null, id.Member, peer, dispatch, Args (id.Member, args));
		}

		// Calls.

		/// <summary>Runs the Java body of member: from the object's own Java type up when dispatch is set (a virtual call), else from javaType up.</summary>
		internal static object Invoke (string javaType, Type managedType, string member, IJavaPeerable self, bool dispatch, object [] args)
		{
			var names = (dispatch && self != null ? JavaTypes (self.GetType ()) : Enumerable.Empty<string> ())
				.Append (javaType).Concat (JavaTypes (managedType));
			foreach (var name in names)
				if (bodies.TryGetValue ((name, member), out var body))
					return body (self, args);
			return null;
		}

		internal static unsafe object [] Args (string member, JniArgumentValue* p)
		{
			var args = new object [Count (member)];
			for (int i = 0; p != null && i < args.Length; i++)
				args [i] = p [i].Value;
			return args;
		}

		internal static unsafe object [] Args (string member, JValue* p)
		{
			var args = new object [Count (member)];
			for (int i = 0; p != null && i < args.Length; i++)
				args [i] = p [i].Value;
			return args;
		}

		static int Count (string member)
		{
			int i = member.IndexOf ('(') + 1, n = 0;
			for (; member [i] != ')'; i++, n++) {
				while (member [i] == '[')
					i++;
				if (member [i] == 'L')
					i = member.IndexOf (';', i);
			}
			return n;
		}

		internal static object Decode (char kind, long l, double d) => kind switch {
			'Z' => l != 0, 'B' => (sbyte) l, 'C' => (char) l, 'S' => (short) l, 'I' => (int) l, 'J' => l,
			'F' => (float) d, 'D' => d, 'L' => Lookup ((IntPtr) l), _ => null,
		};

		internal static T As<T> (object value) => value == null ? default : (T) Coerce (value, typeof (T));

		internal static JniObjectReference Ref (object value) => new JniObjectReference (ToHandle (value));
	}
}
