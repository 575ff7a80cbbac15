/*
 * Builds the Java-visible listener that turns the view's callbacks into .NET events. Each callback
 * reads one public delegate field and invokes it with the view as sender.
 */
using Android.Runtime;

namespace Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles {

	public partial class CommonPagerTitleView {

		[global::Android.Runtime.Register ("mono/net/lucode/hackware/magicindicator/buildins/commonnavigator/titles/CommonPagerTitleView_OnPagerTitleChangeListenerImplementor")]
		internal sealed class IOnPagerTitleChangeListenerImplementor : global::Java.Lang.Object, global::Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles.CommonPagerTitleView.IOnPagerTitleChangeListener {
			/// <summary>
			/// The object every event reports as sender; the view's factory passes the view itself.
			/// </summary>
			object sender;

			public IOnPagerTitleChangeListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/net/lucode/hackware/magicindicator/buildins/commonnavigator/titles/CommonPagerTitleView_OnPagerTitleChangeListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java no-argument constructor after the base has adopted the new handle.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Public fields, so the event accessors can use += and -= on them directly.
			/// </summary>
			public global::System.EventHandler<CommonPagerTitleView.DeselectedEventArgs> OnDeselectedHandler;
			public global::System.EventHandler<CommonPagerTitleView.EnterEventArgs> OnEnterHandler;
			public global::System.EventHandler<CommonPagerTitleView.LeaveEventArgs> OnLeaveHandler;
			public global::System.EventHandler<CommonPagerTitleView.SelectedEventArgs> OnSelectedHandler;

			public void OnDeselected (int p0, int p1)
			{
				// Copied into a local before the null check, so a handler removed in between does
				// not lead to a call on null.
				var __h = OnDeselectedHandler;
				if (__h != null)
					__h (sender, new CommonPagerTitleView.DeselectedEventArgs (p0, p1));
			}

			public void OnEnter (int p0, int p1, float p2, bool p3)
			{
				var __h = OnEnterHandler;
				if (__h != null)
					__h (sender, new CommonPagerTitleView.EnterEventArgs (p0, p1, p2, p3));
			}

			public void OnLeave (int p0, int p1, float p2, bool p3)
			{
				var __h = OnLeaveHandler;
				if (__h != null)
					__h (sender, new CommonPagerTitleView.LeaveEventArgs (p0, p1, p2, p3));
			}

			public void OnSelected (int p0, int p1)
			{
				var __h = OnSelectedHandler;
				if (__h != null)
					__h (sender, new CommonPagerTitleView.SelectedEventArgs (p0, p1));
			}

			/// <summary>
			/// True only when all four fields are null; used to decide when to detach the listener.
			/// </summary>
			internal static bool __IsEmpty (IOnPagerTitleChangeListenerImplementor value)
			{
				return value.OnDeselectedHandler == null && value.OnEnterHandler == null && value.OnLeaveHandler == null && value.OnSelectedHandler == null;
			}
		}
	}
}
