// Stand-in for Java.Interop (JniPeerMembers and its method and field tables, JniObjectReference, JniArgumentValue, JniType):
// every call goes to the Java-side registry in JavaSide.
using System;
using Android.Runtime;

namespace Java.Interop {
	public interface IJavaPeerable : IDisposable {
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	/// <summary>
	/// Carries only a handle into the JavaSide table, with no local, global or weak kind. So
	/// nothing here creates or deletes a JNI reference as Java.Interop's references do.
	/// </summary>
	public struct JniObjectReference {
		public JniObjectReference (IntPtr handle) { Handle = handle; }
		public IntPtr Handle { get; }
		public bool IsValid => Handle != IntPtr.Zero;
	}

	public readonly struct JniArgumentValue {
		readonly char kind;
		readonly long l;
		readonly double d;
		JniArgumentValue (char kind, long l, double d) { this.kind = kind; this.l = l; this.d = d; }
		public JniArgumentValue (bool value) : this ('Z', value ? 1 : 0, 0) {}
		public JniArgumentValue (sbyte value) : this ('B', value, 0) {}
		public JniArgumentValue (char value) : this ('C', value, 0) {}
		public JniArgumentValue (short value) : this ('S', value, 0) {}
		public JniArgumentValue (int value) : this ('I', value, 0) {}
		public JniArgumentValue (long value) : this ('J', value, 0) {}
		public JniArgumentValue (float value) : this ('F', 0, value) {}
		public JniArgumentValue (double value) : this ('D', 0, value) {}
		public JniArgumentValue (IntPtr value) : this ('L', (long) value, 0) {}
		public JniArgumentValue (JniObjectReference value) : this (value.Handle) {}
		internal object Value => JavaSide.Decode (kind, l, d);
	}

	public sealed class JniType {
		/// <summary>
		/// Any name gets a class handle, made on first use and shared after. Java.Interop looks the
		/// class up through JNI and throws when it is not found.
		/// </summary>
		public JniType (string name) { Name = name; PeerReference = new JniObjectReference (JavaSide.ClassHandle (name)); }
		public string Name { get; }
		public JniObjectReference PeerReference { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
	public sealed class JavaTypeParametersAttribute : Attribute {
		public JavaTypeParametersAttribute (string [] typeParameters) { TypeParameters = typeParameters; }
		public string [] TypeParameters { get; }
	}

	public class JniPeerMembers {
		JniType type;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface = false)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
			// The Java library behind a binding is loaded with its first class: its stand-in registers its Java side
			// from its module initializer.
			foreach (var name in managedPeerType?.Assembly.GetReferencedAssemblies () ?? Array.Empty<System.Reflection.AssemblyName> ())
				System.Runtime.CompilerServices.RuntimeHelpers.RunModuleConstructor (System.Reflection.Assembly.Load (name).ManifestModule.ModuleHandle);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType => type ??= new JniType (JniPeerTypeName);
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		/// <summary>
		/// A member with no registered body does nothing and yields null. The typed calls then
		/// return 0, false or an invalid reference, where JNI fails to find the method and throws.
		/// </summary>
		unsafe object Call (string id, IJavaPeerable self, bool dispatch, JniArgumentValue* args)
			=> JavaSide.Invoke (JniPeerTypeName, ManagedPeerType, id, self, dispatch, JavaSide.Args (id, args));

		public sealed unsafe class JniInstanceMethods {
			readonly JniPeerMembers m;
			internal JniInstanceMethods (JniPeerMembers members) { m = members; }

			/// <summary>Allocates the Java object; its constructor body runs in FinishCreateInstance, once the peer holds the handle.</summary>
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
				=> new JniObjectReference (JavaSide.NewHandle (null, false));

			/// <summary>
			/// Runs the body registered under the constructor's signature, searched under this Java
			/// type and then the managed type's Java types. With none registered the object stays
			/// as allocated, where Java.Interop runs the Java constructor.
			/// </summary>
			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
				=> m.Call (constructorSignature, self, false, parameters);

			public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => m.Call (encodedMember, self, true, parameters);
			public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaSide.As<bool> (m.Call (encodedMember, self, true, parameters));
			public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaSide.As<int> (m.Call (encodedMember, self, true, parameters));
			public long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaSide.As<long> (m.Call (encodedMember, self, true, parameters));
			public float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaSide.As<float> (m.Call (encodedMember, self, true, parameters));
			public double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaSide.As<double> (m.Call (encodedMember, self, true, parameters));
			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaSide.Ref (m.Call (encodedMember, self, true, parameters));

			public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => m.Call (encodedMember, self, true, parameters);
			public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaSide.As<bool> (m.Call (encodedMember, self, true, parameters));
			public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaSide.As<int> (m.Call (encodedMember, self, true, parameters));
			public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaSide.Ref (m.Call (encodedMember, self, true, parameters));

			public void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => m.Call (encodedMember, self, false, parameters);
			public bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaSide.As<bool> (m.Call (encodedMember, self, false, parameters));
			public int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaSide.As<int> (m.Call (encodedMember, self, false, parameters));
			public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaSide.Ref (m.Call (encodedMember, self, false, parameters));
		}

		public sealed unsafe class JniStaticMethods {
			readonly JniPeerMembers m;
			internal JniStaticMethods (JniPeerMembers members) { m = members; }

			public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => m.Call (encodedMember, null, false, parameters);
			public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => JavaSide.As<bool> (m.Call (encodedMember, null, false, parameters));
			public int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => JavaSide.As<int> (m.Call (encodedMember, null, false, parameters));
			public long InvokeInt64Method (string encodedMember, JniArgumentValue* parameters) => JavaSide.As<long> (m.Call (encodedMember, null, false, parameters));
			public float InvokeSingleMethod (string encodedMember, JniArgumentValue* parameters) => JavaSide.As<float> (m.Call (encodedMember, null, false, parameters));
			public double InvokeDoubleMethod (string encodedMember, JniArgumentValue* parameters) => JavaSide.As<double> (m.Call (encodedMember, null, false, parameters));
			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => JavaSide.Ref (m.Call (encodedMember, null, false, parameters));
		}

		public sealed class JniInstanceFields {
			readonly JniPeerMembers m;
			internal JniInstanceFields (JniPeerMembers members) { m = members; }

			object Get (string id, IJavaPeerable self) => JavaSide.Fields (self).TryGetValue (id, out var v) ? v : null;
			void Set (string id, IJavaPeerable self, object value) => JavaSide.Fields (self) [id] = value;

			public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => JavaSide.As<bool> (Get (encodedMember, self));
			public int GetInt32Value (string encodedMember, IJavaPeerable self) => JavaSide.As<int> (Get (encodedMember, self));
			public long GetInt64Value (string encodedMember, IJavaPeerable self) => JavaSide.As<long> (Get (encodedMember, self));
			public float GetSingleValue (string encodedMember, IJavaPeerable self) => JavaSide.As<float> (Get (encodedMember, self));
			public double GetDoubleValue (string encodedMember, IJavaPeerable self) => JavaSide.As<double> (Get (encodedMember, self));
			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => JavaSide.Ref (Get (encodedMember, self));

			public void SetValue (string encodedMember, IJavaPeerable self, bool value) => Set (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, int value) => Set (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, long value) => Set (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, float value) => Set (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, double value) => Set (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) => Set (encodedMember, self, JavaSide.Lookup (value.Handle));
		}

		public sealed class JniStaticFields {
			readonly JniPeerMembers m;
			internal JniStaticFields (JniPeerMembers members) { m = members; }

			object Get (string id)
			{
				var statics = JavaSide.Fields (null, m.JniPeerTypeName);
				// A Java enum's constants (and like singletons) are fields of their own type, made when the class loads.
				if (!statics.ContainsKey (id) && id.EndsWith (".L" + m.JniPeerTypeName + ";") && !m.ManagedPeerType.IsAbstract)
					lock (statics)
						if (!statics.ContainsKey (id))
							statics [id] = Activator.CreateInstance (m.ManagedPeerType, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic,
								null, new object [] { JavaSide.NewHandle (null, false), JniHandleOwnership.DoNotTransfer }, null);
				return statics.TryGetValue (id, out var v) ? v : null;
			}

			/// <summary>
			/// Only bool, int and object static fields can be read and set here; Java.Interop
			/// offers every primitive type.
			/// </summary>
			public bool GetBooleanValue (string encodedMember) => JavaSide.As<bool> (Get (encodedMember));
			public int GetInt32Value (string encodedMember) => JavaSide.As<int> (Get (encodedMember));
			public JniObjectReference GetObjectValue (string encodedMember) => JavaSide.Ref (Get (encodedMember));

			public void SetValue (string encodedMember, bool value) => JavaSide.Fields (null, m.JniPeerTypeName) [encodedMember] = value;
			public void SetValue (string encodedMember, int value) => JavaSide.Fields (null, m.JniPeerTypeName) [encodedMember] = value;
			public void SetValue (string encodedMember, JniObjectReference value) => JavaSide.Fields (null, m.JniPeerTypeName) [encodedMember] = JavaSide.Lookup (value.Handle);
		}
	}
}
