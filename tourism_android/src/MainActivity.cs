using Android.App;
using Android.OS;

using tourism_android.Mvvm;
using tourism_android.View;

namespace tourism_android
{
    /// <summary>
    /// The launcher activity: it holds the app's QMUI fragments and opens on Login, which moves on to Index
    /// when a stored token is still valid.
    /// </summary>
    [Activity(Label = "tourism_android", MainLauncher = true, Exported = true, ConfigurationChanges = (Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.Keyboard))]
    public class MainActivity : MvxQMUIFragmentActivity
    {
        protected override int ContextViewId => Resource.Id.main_context;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Essentials follows the activities from here: Platform.CurrentActivity, which the location service
            // needs, and Platform.ActivityStateChanged, which the token, SQLite and sensor services listen to.
            Xamarin.Essentials.Platform.Init(this, savedInstanceState);
            if (savedInstanceState == null)
                StartFragment(new Login());
        }
    }
}
