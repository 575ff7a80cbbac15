// Stand-in for Android's android.text.Editable.
using Android.Runtime;

namespace Android.Text {
	[Register ("android/text/Editable", DoNotGenerateAcw = true)]
	public interface IEditable : Java.Lang.ICharSequence {
	}
}
