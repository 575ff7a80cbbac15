// Stand-in for Android's android.database.Cursor: rows of a content provider's answer.
using Android.Runtime;

namespace Android.Database {
	[Register ("android/database/Cursor", DoNotGenerateAcw = true)]
	public interface ICursor : IJavaObject {
		bool MoveToFirst ();
		int GetColumnIndexOrThrow (string columnName);
		string GetString (int columnIndex);
		void Close ();
	}
}
