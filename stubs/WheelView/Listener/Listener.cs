// Stand-in for WheelView's listener types (com.contrarywind.listener) that the binding names: the item-selected
// listener, and the implementor and event args that join it to WheelView's ItemSelected event.
using System;
using Android.Runtime;

namespace Com.Contrarywind.Listener {
	[Register ("com/contrarywind/listener/OnItemSelectedListener", DoNotGenerateAcw = true)]
	public interface IOnItemSelectedListener : IJavaObject {
		[Register ("onItemSelected", "(I)V", "")]
		void OnItemSelected (int index);
	}

	public class ItemSelectedEventArgs : EventArgs {
		public ItemSelectedEventArgs (int index) { Index = index; }
		public int Index { get; }
	}

	/// <summary>The listener set on the Java view for the ItemSelected event: raises Handler with the view as sender.</summary>
	[Register ("mono/com/contrarywind/listener/OnItemSelectedListenerImplementor")]
	public sealed class IOnItemSelectedListenerImplementor : Java.Lang.Object, IOnItemSelectedListener {
		readonly object sender;

		public IOnItemSelectedListenerImplementor (object sender) { this.sender = sender; }

		public EventHandler<ItemSelectedEventArgs> Handler;

		public void OnItemSelected (int index) => Handler?.Invoke (sender, new ItemSelectedEventArgs (index));

		public static bool __IsEmpty (IOnItemSelectedListenerImplementor value) => value.Handler == null;
	}
}
