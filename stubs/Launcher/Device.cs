// Stand-in for the Android device that runs the app: its activities (followed through the application's lifecycle
// callbacks), its screen, back key and step counter, and the other apps that answer a request started for a result.
// Launch creates the application, runs Setup and launches MainActivity; Do runs one of the user's commands (README),
// drains the main looper until the app is idle and gives back what is on the screen: the activity, the fragments
// shown, the views of the top window numbered, and the toasts shown and what was shared to WeChat since.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Hardware;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Com.Amap.Api.Maps;
using DiagnosticListener = System.Diagnostics.DiagnosticListener;
using Looper = Android.OS.Looper;
using Window = Android.Views.Window;

namespace Launcher {
	/// <summary>What the user does wrong at the device (no such view, nothing pending): told, and the session goes on.</summary>
	public class DeviceException : Exception {
		public DeviceException (string message) : base (message) {}
	}

	/// <summary>The device: its activities (followed through the application's lifecycle callbacks), its screen and the other apps.</summary>
	public class Device : Java.Lang.Object, Android.App.Application.IActivityLifecycleCallbacks {
		static readonly Dictionary<int, string> idNames = typeof (tourism_android.Resource.Id).GetFields (BindingFlags.Public | BindingFlags.Static)
			.GroupBy (f => (int) f.GetValue (null)).ToDictionary (g => g.Key, g => g.First ().Name);
		readonly List<Activity> activities = new List<Activity> ();
		List<View> numbered = new List<View> ();

		Activity Top => activities.LastOrDefault (a => !a.IsFinishing) ?? activities.LastOrDefault ();

		public void OnActivityCreated (Activity activity, Android.OS.Bundle savedInstanceState) => activities.Add (activity);
		public void OnActivityResumed (Activity activity) { activities.Remove (activity); activities.Add (activity); }
		public void OnActivityDestroyed (Activity activity) => activities.Remove (activity);
		public void OnActivityStarted (Activity activity) {}
		public void OnActivityPaused (Activity activity) {}
		public void OnActivityStopped (Activity activity) {}
		public void OnActivitySaveInstanceState (Activity activity, Android.OS.Bundle outState) {}

		// The app's HTTP requests in flight, counted from System.Net.Http's diagnostic events (each request's start and stop).
		sealed class Requests : IObserver<DiagnosticListener>, IObserver<KeyValuePair<string, object>> {
			public static int InFlight;
			static IDisposable watching;

			public static void Watch () => watching ??= DiagnosticListener.AllListeners.Subscribe (new Requests ());

			public void OnNext (DiagnosticListener listener)
			{
				if (listener.Name == "HttpHandlerDiagnosticListener")
					listener.Subscribe (this);
			}

			public void OnNext (KeyValuePair<string, object> e)
			{
				if (e.Key == "System.Net.Http.HttpRequestOut.Start")
					Interlocked.Increment (ref InFlight);
				else if (e.Key == "System.Net.Http.HttpRequestOut.Stop")
					Interlocked.Decrement (ref InFlight);
			}

			public void OnCompleted () {}
			public void OnError (Exception error) {}
		}

		/// <summary>Runs the main looper until the app has been idle for half a second (nothing run on the looper, no HTTP
		/// request of the app's in flight, little time on the processor: the server in it is done too) and the location fix
		/// due when it began has come (a later one is not waited for), and for at least the given seconds.</summary>
		public static void Settle (double seconds)
		{
			var process = System.Diagnostics.Process.GetCurrentProcess ();
			var start = DateTime.UtcNow;
			var (idle, cpu, fix) = (start, process.TotalProcessorTime, Com.Amap.Api.Location.AMapLocationClient.NextFix);
			while (DateTime.UtcNow - start < TimeSpan.FromSeconds (seconds + 20)) {
				var (pass, ran) = (DateTime.UtcNow, Looper.MainLooper.RunPending ());
				Thread.Sleep (20);
				process.Refresh ();
				if (ran > 0 || Requests.InFlight > 0 || process.TotalProcessorTime - cpu > TimeSpan.FromMilliseconds (5))
					idle = DateTime.UtcNow;
				else if (DateTime.UtcNow - start >= TimeSpan.FromSeconds (seconds) && DateTime.UtcNow - idle > TimeSpan.FromMilliseconds (500) && pass > fix)
					return;
				cpu = process.TotalProcessorTime;
			}
		}

		/// <summary>The app has an activity left (a back key without one ends the session).</summary>
		public bool Running => activities.Count > 0;

		/// <summary>A new device: the application created, Setup run, MainActivity launched and the looper drained.</summary>
		public static Device Launch ()
		{
			Requests.Watch ();
			Looper.MainLooper.Clear ();
			Window.Shown.Clear ();
			Toast.Shown.Clear ();
			Activity.PendingRequest = null;
			Android.OS.PowerManager.IgnoringPackages.Clear ();
			lock (Com.Tencent.MM.Opensdk.Openapi.WeChatApp.Shared)
				Com.Tencent.MM.Opensdk.Openapi.WeChatApp.Shared.Clear ();
			var application = new Android.App.Application ();
			var device = new Device ();
			application.RegisterActivityLifecycleCallbacks (device);
			var setup = new tourism_android.Setup ();
			setup.PlatformInitialize (application);
			setup.Initialize ();
			new tourism_android.MainActivity ().PerformLaunch (null);
			Settle (2);
			return device;
		}

		/// <summary>The app is closed: its activities finish, the top one first, and the looper runs their last steps.</summary>
		public void Close ()
		{
			foreach (var activity in Enumerable.Reverse (activities).ToList ())
				activity.Finish ();
			Looper.MainLooper.RunPending ();
		}

		/// <summary>Runs the command (after what came due while the user typed it), lets the app settle and gives back the
		/// screen (a mistake of the user's is told first).</summary>
		public string Do (string line)
		{
			var told = "";
			Looper.MainLooper.RunPending ();
			try {
				Run (line);
			} catch (DeviceException e) {
				told = "! " + e.Message + "\n";
			}
			Settle (line.StartsWith ("wait ") ? double.Parse (line.Substring (5)) : 0);
			return told + Print (line == "show");
		}

		StringBuilder screen;

		public string Print (bool all)
		{
			screen = new StringBuilder ();
			var top = Top;
			WriteLine ("activity: " + top?.GetType ().Name + (top?.State == ActivityLifecycleState.Stopped ? " (stopped)" : ""));
			if (top is FragmentActivity fragmentActivity)
				WriteLine ("fragments: " + Fragments (fragmentActivity.SupportFragmentManager));
			numbered = new List<View> ();
			var windows = Window.Shown.Select (w => w.Root).ToList ();
			if (top != null && (all || windows.Count == 0))
				windows.Insert (0, top.Window.DecorView);
			foreach (var root in all ? windows : windows.TakeLast (1)) {
				WriteLine (root == top?.Window.DecorView ? "window: " + top.GetType ().Name : "window: " + Window.Shown.First (w => w.Root == root).Owner.GetType ().Name);
				PrintView (root, "  ");
			}
			lock (Toast.Shown) {
				foreach (var toast in Toast.Shown)
					WriteLine ("toast: " + toast.Text);
				Toast.Shown.Clear ();
			}
			var shared = Com.Tencent.MM.Opensdk.Openapi.WeChatApp.Shared;
			lock (shared) {
				foreach (var share in shared)
					WriteLine ($"shared to WeChat: {share.Screen} {share.Type} {share.Stream}");
				shared.Clear ();
			}
			return screen.ToString ();
		}

		void WriteLine (string line) => screen.AppendLine (line);

		static string Fragments (FragmentManager manager)
			=> string.Join (", ", manager.Fragments.Where (f => f.View != null && IsShown (f.View))
				.Select (f => f.GetType ().Name + (f.ChildFragmentManager.Fragments.Any (c => c.View != null && IsShown (c.View)) ? " (" + Fragments (f.ChildFragmentManager) + ")" : "")));

		// Shown: it and its ancestors are visible, up to an activity's or a shown window's root.
		static bool IsShown (View view)
		{
			for (; view != null; view = view.Parent as View) {
				if (view.Visibility != ViewStates.Visible || view.Parent is AndroidX.ViewPager.Widget.ViewPager pager && !pager.IsOnScreen (view))
					return false;
				if (view.Parent == null)
					return Window.Shown.Any (w => w.Root == view) || view.Context is Activity a && a.Window.DecorView == view;
			}
			return false;
		}

		void PrintView (View view, string indent)
		{
			if (view.Visibility != ViewStates.Visible || view.Parent is AndroidX.ViewPager.Widget.ViewPager pager && !pager.IsOnScreen (view))
				return;
			var line = $"{indent}[{numbered.Count}] {view.GetType ().Name}";
			numbered.Add (view);
			if (idNames.TryGetValue (view.Id, out var name))
				line += " #" + name;
			if (view is TextView text) {
				if (text.Text.Length > 0)
					line += $" \"{text.Text}\"";
				else if (view is EditText && !string.IsNullOrEmpty (text.Hint))
					line += $" hint=\"{text.Hint}\"";
			}
			if (view is ImageView image && Bumptech.Glide.Glide.SourceOf (image) is object source)
				line += $" image=\"{System.IO.Path.GetFileName (source.ToString ())}\"";
			if (view is CompoundButton button)
				line += button.Checked ? " checked" : " unchecked";
			if (view.Selected)
				line += " selected";
			WriteLine (line);
			if (view is TextureMapView map)
				foreach (var (marker, i) in map.Map.MapScreenMarkers.Select ((m, i) => (m, i)))
					WriteLine ($"{indent}  marker {i} \"{marker.Title}\"");
			if (view is ViewGroup group)
				for (int i = 0; i < group.ChildCount; i++)
					PrintView (group.GetChildAt (i), indent + "  ");
		}

		void Run (string line)
		{
			var words = line.Split (' ', 3, StringSplitOptions.RemoveEmptyEntries);
			switch (words [0]) {
			case "tap":
				for (var v = Find (line.Substring (4)); v != null; v = v.Parent as View)
					if (v.PerformClick () || v is CompoundButton || !v.Enabled && v.Clickable)
						return;
				throw new DeviceException ("nothing there takes a tap");
			case "long":
				for (var v = Find (words [1]); v != null; v = v.Parent as View)
					if (v.PerformLongClick ())
						return;
				throw new DeviceException ("nothing there takes a long press");
			case "type":
				(Find (words [1]) as EditText ?? throw new DeviceException ("not an input")).Text = words.Length > 2 ? words [2] : "";
				return;
			case "back":
				switch (Window.Shown.LastOrDefault ().Owner) {
				case Dialog dialog:
					if (dialog.Cancelable)
						dialog.Cancel ();
					return;
				case Com.Qmuiteam.Qmui.Widget.Popup.QMUIPopup popup:
					popup.Dismiss ();
					return;
				case Com.Bigkoo.Pickerview.View.OptionsPickerView picker:
					picker.Dismiss ();
					return;
				}
				(Top ?? throw new DeviceException ("the app has no activity left")).OnBackPressed ();
				return;
			case "home":
				if (Top?.State != ActivityLifecycleState.Resumed)
					throw new DeviceException ("the app is not in the foreground");
				Top.PerformBackground ();
				return;
			case "open":
				if (Top?.State != ActivityLifecycleState.Stopped)
					throw new DeviceException ("the app is not in the background");
				Top.PerformForeground ();
				return;
			case "page":
				var pager = Within<AndroidX.ViewPager.Widget.ViewPager> (Find (words [1])) ?? throw new DeviceException ("no pager there");
				pager.SetCurrentItem (int.Parse (words [2]), true);
				return;
			case "refresh":
			case "more":
				var layout = Around<Com.Scwang.Smart.Refresh.Layout.SmartRefreshLayout> (Find (words [1])) ?? throw new DeviceException ("no refresh layout there");
				if (!Com.Scwang.Smart.Refresh.Layout.RefreshPull.Pull (layout, words [0] == "refresh"))
					throw new DeviceException ("the layout does not answer that pull");
				return;
			case "marker":
				var shown = numbered.OfType<TextureMapView> ().FirstOrDefault () ?? throw new DeviceException ("no map shown");
				shown.Map.PerformMarkerClick (shown.Map.MapScreenMarkers.ElementAtOrDefault (int.Parse (words [1])) ?? throw new DeviceException ("no such marker"));
				return;
			case "span":
				var textView = Find (words [1]) as TextView;
				var span = (textView?.TextFormatted as Android.Text.SpannableString)?.GetSpans<Android.Text.Style.ClickableSpan> (0, textView.Length ()).FirstOrDefault ();
				(span ?? throw new DeviceException ("no link there")).OnClick (textView);
				return;
			case "steps":
				SensorManager.SetStepCount (float.Parse (words [1]));
				return;
			case "result":
				Answer (words [1] == "ok", words.Length > 2 ? words [2] : null);
				return;
			case "show":
			case "wait":
				return;
			}
			throw new DeviceException ("unknown command: " + words [0]);
		}

		// A view of the last screen printed: by its number, its id name, or "its text".
		View Find (string what)
		{
			what = what.Trim ();
			if (int.TryParse (what, out var n))
				return n >= 0 && n < numbered.Count ? numbered [n] : throw new DeviceException ("no view " + n);
			if (what.StartsWith ('"')) {
				var text = what.Trim ('"');
				var texts = numbered.OfType<TextView> ().ToList ();
				return texts.FirstOrDefault (t => t.Text == text) ?? texts.FirstOrDefault (t => t.Text.Contains (text)) ?? throw new DeviceException ("no view shows " + what);
			}
			return numbered.FirstOrDefault (v => idNames.TryGetValue (v.Id, out var name) && name == what) ?? throw new DeviceException ("no view " + what);
		}

		static T Within<T> (View view) where T : View
			=> view as T ?? (view is ViewGroup g ? Enumerable.Range (0, g.ChildCount).Select (i => Within<T> (g.GetChildAt (i))).FirstOrDefault (t => t != null) : null);

		static T Around<T> (View view) where T : View
		{
			for (var v = view; v != null; v = v.Parent as View)
				if (v is T t)
					return t;
			return Within<T> (view);
		}

		// The other app answers the request the app started for a result: the gallery returns the picked image's content
		// uri, the camera writes the image to its output uri, the crop screen writes the cropped image to its output uri,
		// the battery-optimisation request puts the app on PowerManager's list.
		void Answer (bool ok, string file)
		{
			var (activity, intent, requestCode) = Activity.PendingRequest ?? throw new DeviceException ("no request is waiting for an answer");
			var data = (Intent) null;
			if (ok) {
				if ((intent.Action == Intent.ActionPick || intent.Action == Android.Provider.MediaStore.ActionImageCapture) && !File.Exists (file))
					throw new DeviceException ("name an image file: result ok <file>");
				switch (intent.Action) {
				case Intent.ActionPick:
					data = new Intent ().SetData (Android.Net.Uri.Parse (Android.Provider.MediaStore.Images.Media.InsertImage (activity.ContentResolver, file, "", null)));
					break;
				case Android.Provider.MediaStore.ActionImageCapture:
					if (intent.GetParcelableExtra (Android.Provider.MediaStore.ExtraOutput) is Android.Net.Uri output)
						File.Copy (file, output.Path, true);
					data = new Intent ();
					break;
				case "com.yalantis.ucrop.UCropActivity":
					var source = (Android.Net.Uri) intent.GetParcelableExtra ("com.yalantis.ucrop.InputUri");
					var cropped = (Android.Net.Uri) intent.GetParcelableExtra ("com.yalantis.ucrop.OutputUri");
					var path = source.Scheme == "content" && source.Authority == "media"
						? activity.ContentResolver.Query (source, new [] { "_data" }, null, null, null)?.GetString (0) : source.Path;
					File.Copy (path, cropped.Path, true);
					data = new Intent ().PutExtra ("com.yalantis.ucrop.OutputUri", cropped);
					break;
				case Android.Provider.Settings.ActionRequestIgnoreBatteryOptimizations:
					Android.OS.PowerManager.IgnoringPackages.Add (intent.Data.ToString ().Substring ("package:".Length));
					break;
				}
			}
			Activity.PendingRequest = null;
			activity.PerformActivityResult (requestCode, ok ? Result.Ok : Result.Canceled, data);
		}
	}
}
