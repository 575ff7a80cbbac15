// Stand-in for PickerView's com.bigkoo.pickerview.listener types that the binding part names and does not hold:
// the wheels' callbacks, and the implementor behind WheelOptions' OptionsSelectChange event.
using System;
using Android.Runtime;

namespace Com.Bigkoo.Pickerview.Listener {
	[Register ("com/bigkoo/pickerview/listener/ISelectTimeCallback", DoNotGenerateAcw = true)]
	public interface ISelectTimeCallback : IJavaObject {
	}

	[Register ("com/bigkoo/pickerview/listener/OnOptionsSelectChangeListener", DoNotGenerateAcw = true)]
	public interface IOnOptionsSelectChangeListener : IJavaObject {
	}

	public class OptionsSelectChangeEventArgs : EventArgs {
	}

	/// <summary>The listener that WheelOptions sets on its Java side; it holds the event's handlers, raised with sender.</summary>
	public sealed class IOnOptionsSelectChangeListenerImplementor : Java.Lang.Object, IOnOptionsSelectChangeListener {
		readonly object sender;

		public IOnOptionsSelectChangeListenerImplementor (object sender) { this.sender = sender; }

		public EventHandler<OptionsSelectChangeEventArgs> Handler;

		public static bool __IsEmpty (IOnOptionsSelectChangeListenerImplementor value) => value.Handler == null;
	}
}
