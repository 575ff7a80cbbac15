// Stand-in for AndroidX Fragment (androidx.fragment.app.Fragment): the arguments it is created with.
using Android.OS;

namespace AndroidX.Fragment.App {
	public partial class Fragment {
		public Bundle Arguments { get; set; }
	}
}
