/*
 * Exposes the Java class androidx/paging/LivePagedListKt to managed code. Its two static
 * ToLiveData overloads turn a data source factory, paging settings, an initial key, a boundary
 * callback and an executor into JNI arguments. They call the matching Java static toLiveData
 * method and wrap the returned Java object as a managed LiveData. All members share one static JNI
 * peer cache, which supplies the class handle and performs the static calls.
 */
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Androidx.Paging
{
	// Metadata.xml XPath class reference: path="/package[@name='androidx.paging']/kotlin[@name='LivePagedListKt']"
	[global::Android.Runtime.Register ("androidx/paging/LivePagedListKt", DoNotGenerateAcw=true)]
	public sealed class LivePagedListKt : global::Java.Lang.Object
	{
		/// <summary>
		/// Cached JNI peer data for this Java class; the handle properties, type reporting and both
		/// static calls all go through this single instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/paging/LivePagedListKt", typeof (LivePagedListKt));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the same class handle as class_ref, tying the base-class lookups to this
		/// binding's own Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base class how to take ownership of
		/// that handle.
		/// </summary>
		internal LivePagedListKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructs a <see cref="global::AndroidX.Lifecycle.LiveData"/> containing a <see cref="global::AndroidX.Paging.PagedList"/>,
		/// which is built from a given <see cref="global::AndroidX.Paging.DataSource.Factory"/>, <see cref="global::AndroidX.Paging.PagedList.Config"/>,
		/// <paramref name="boundaryCallback"/>, and <paramref name="fetchExecutor"/>.
		/// </summary>
		// Metadata.xml XPath method reference: path="/package[@name='androidx.paging']/kotlin[@name='LivePagedListKt']/method[@name='toLiveData' and count(parameter)=5 and parameter[1][@type='androidx.paging.DataSource.Factory&lt;Key, Value>'] and parameter[2][@type='androidx.paging.PagedList.Config'] and parameter[3][@type='Key'] and parameter[4][@type='androidx.paging.PagedList.BoundaryCallback&lt;Value>'] and parameter[5][@type='java.util.concurrent.Executor']]"
		[Register ("toLiveData", "(Landroidx/paging/DataSource$Factory;Landroidx/paging/PagedList$Config;Ljava/lang/Object;Landroidx/paging/PagedList$BoundaryCallback;Ljava/util/concurrent/Executor;)Landroidx/lifecycle/LiveData;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"Key","Value"})]
		public static unsafe global::AndroidX.Lifecycle.LiveData ToLiveData (global::AndroidX.Paging.DataSource.Factory _receiver, global::AndroidX.Paging.PagedList.Config config, global::Java.Lang.Object initialLoadKey, global::AndroidX.Paging.PagedList.BoundaryCallback boundaryCallback, global::Java.Util.Concurrent.IExecutor fetchExecutor)
		{
			// initialLoadKey is an arbitrary Java object, so a fresh local JNI reference is
			// created for it here; the finally block deletes that reference even if the call
			// throws.
			IntPtr native_initialLoadKey = JNIEnv.ToLocalJniHandle (initialLoadKey);
			try {
				// Five slots on the stack, filled in the exact parameter order of the JNI
				// signature; swapping two entries would send Java mismatched arguments.
				var __args = stackalloc JniArgumentValue [5];
				// A null wrapper is sent as IntPtr.Zero, which Java receives as null; non-null
				// wrappers pass their existing handle, so no extra reference needs releasing.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) _receiver) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _receiver).Handle);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object) config) == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__args [2] = new JniArgumentValue (native_initialLoadKey);
				__args [3] = new JniArgumentValue (((global::Java.Lang.Object) boundaryCallback) == null ? IntPtr.Zero : ((global::Java.Lang.Object) boundaryCallback).Handle);
				__args [4] = new JniArgumentValue (((global::Java.Lang.Object) fetchExecutor) == null ? IntPtr.Zero : ((global::Java.Lang.Object) fetchExecutor).Handle);
				// The key joins the method name and JNI signature, which selects this overload,
				// taking a Config object second, among the two static toLiveData methods.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toLiveData.(Landroidx/paging/DataSource$Factory;Landroidx/paging/PagedList$Config;Ljava/lang/Object;Landroidx/paging/PagedList$BoundaryCallback;Ljava/util/concurrent/Executor;)Landroidx/lifecycle/LiveData;", __args);
				// TransferLocalRef hands the returned local reference to the new wrapper, so the
				// caller must not delete __rm itself.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_initialLoadKey);
			}
		}

		/// <summary>
		/// Constructs a <see cref="global::AndroidX.Lifecycle.LiveData"/> containing a <see cref="global::AndroidX.Paging.PagedList"/>,
		/// which is built from given <see cref="global::AndroidX.Paging.DataSource.Factory"/>, <paramref name="pageSize"/>,
		/// <paramref name="boundaryCallback"/>, and <paramref name="fetchExecutor"/>.
		/// </summary>
		// Metadata.xml XPath method reference: path="/package[@name='androidx.paging']/kotlin[@name='LivePagedListKt']/method[@name='toLiveData' and count(parameter)=5 and parameter[1][@type='androidx.paging.DataSource.Factory&lt;Key, Value>'] and parameter[2][@type='int'] and parameter[3][@type='Key'] and parameter[4][@type='androidx.paging.PagedList.BoundaryCallback&lt;Value>'] and parameter[5][@type='java.util.concurrent.Executor']]"
		[Register ("toLiveData", "(Landroidx/paging/DataSource$Factory;ILjava/lang/Object;Landroidx/paging/PagedList$BoundaryCallback;Ljava/util/concurrent/Executor;)Landroidx/lifecycle/LiveData;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"Key","Value"})]
		public static unsafe global::AndroidX.Lifecycle.LiveData ToLiveData (global::AndroidX.Paging.DataSource.Factory _receiver, int pageSize, global::Java.Lang.Object initialLoadKey, global::AndroidX.Paging.PagedList.BoundaryCallback boundaryCallback, global::Java.Util.Concurrent.IExecutor fetchExecutor)
		{
			// Same flow as the Config overload, except that the second argument is a page size.
			IntPtr native_initialLoadKey = JNIEnv.ToLocalJniHandle (initialLoadKey);
			try {
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) _receiver) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _receiver).Handle);
				__args [1] = new JniArgumentValue (pageSize);
				__args [2] = new JniArgumentValue (native_initialLoadKey);
				__args [3] = new JniArgumentValue (((global::Java.Lang.Object) boundaryCallback) == null ? IntPtr.Zero : ((global::Java.Lang.Object) boundaryCallback).Handle);
				__args [4] = new JniArgumentValue (((global::Java.Lang.Object) fetchExecutor) == null ? IntPtr.Zero : ((global::Java.Lang.Object) fetchExecutor).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toLiveData.(Landroidx/paging/DataSource$Factory;ILjava/lang/Object;Landroidx/paging/PagedList$BoundaryCallback;Ljava/util/concurrent/Executor;)Landroidx/lifecycle/LiveData;", __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_initialLoadKey);
			}
		}
	}
}
