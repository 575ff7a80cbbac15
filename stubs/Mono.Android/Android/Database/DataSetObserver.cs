// Stand-in for Android's android.database.DataSetObserver.
using Android.Runtime;

namespace Android.Database {
	[Register ("android/database/DataSetObserver", DoNotGenerateAcw = true)]
	public abstract class DataSetObserver : Java.Lang.Object {
		public virtual void OnChanged () {}
	}
}
