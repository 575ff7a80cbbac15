// Stand-in for Xamarin.Android's Android.Runtime.JavaList and JavaList<T>: a java.util.List crossing JNI (the Java
// side holds the list itself), and as a managed list the app fills.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime {
	public class JavaList : Java.Lang.Object, IList {
		/// <summary>
		/// Elements are held in this managed list; Xamarin.Android's JavaList keeps them in a Java
		/// ArrayList and crosses JNI on each access.
		/// </summary>
		protected readonly List<object> items = new List<object> ();

		public JavaList () {}
		public JavaList (IEnumerable items) { foreach (var i in items) this.items.Add (i); }

		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> (IList) JavaSide.Take (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList list)
			=> list == null ? IntPtr.Zero : JavaSide.NewHandle (list, true);

		public int Count => items.Count;
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public bool IsSynchronized => false;
		public object SyncRoot => items;
		object IList.this [int index] { get => items [index]; set => items [index] = value; }
		public int Add (object value) { items.Add (value); return items.Count - 1; }
		public void Clear () => items.Clear ();
		public bool Contains (object value) => items.Contains (value);
		public int IndexOf (object value) => items.IndexOf (value);
		public void Insert (int index, object value) => items.Insert (index, value);
		public void Remove (object value) => items.Remove (value);
		public void RemoveAt (int index) => items.RemoveAt (index);
		public void CopyTo (Array array, int index) => ((ICollection) items).CopyTo (array, index);
		public IEnumerator GetEnumerator () => items.GetEnumerator ();
	}

	public class JavaList<T> : JavaList, IList<T> {
		public JavaList () {}
		public JavaList (IEnumerable<T> items) : base (items) {}

		public static new IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> (IList<T>) JavaSide.Take (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList<T> list)
			=> list == null ? IntPtr.Zero : JavaSide.NewHandle (list, true);

		public T this [int index] { get => (T) items [index]; set => items [index] = value; }
		public void Add (T item) => items.Add (item);
		public bool Contains (T item) => items.Contains (item);
		public int IndexOf (T item) => items.IndexOf (item);
		public void Insert (int index, T item) => items.Insert (index, item);
		public bool Remove (T item) => items.Remove (item);
		public void CopyTo (T [] array, int arrayIndex) => items.Cast<T> ().ToList ().CopyTo (array, arrayIndex);
		IEnumerator<T> IEnumerable<T>.GetEnumerator () => items.Cast<T> ().GetEnumerator ();
	}
}
