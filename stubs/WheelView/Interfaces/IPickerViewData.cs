// Stand-in for WheelView's com.quaretor.interfaces.IPickerViewData: an item a picker wheel shows by its text.
using Android.Runtime;

namespace Com.Quaretor.Interfaces {
	[Register ("com/quaretor/interfaces/IPickerViewData", DoNotGenerateAcw = true)]
	public interface IPickerViewData : IJavaObject {
		string PickerViewText { get; }
	}
}
