// Stand-in for WheelView's com.contrarywind.interfaces.IPickerViewData: an item a picker wheel shows by its text.
using Android.Runtime;

namespace Com.Contrarywind.Interfaces {
	[Register ("com/contrarywind/interfaces/IPickerViewData", DoNotGenerateAcw = true)]
	public interface IPickerViewData : IJavaObject {
		string PickerViewText { get; }
	}
}
