// Stand-in for Xamarin.Android's Android.App.DialogFragmentStyle: the styles a dialog fragment can take.
namespace Android.App {
	public enum DialogFragmentStyle { Normal = 0, NoTitle = 1, NoFrame = 2, NoInput = 3 }
}
