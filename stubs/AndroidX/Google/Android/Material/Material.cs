// Stand-in for Material Components (com.google.android.material): the tab strip with its tabs and listeners, the
// text field's edit text, the bottom sheet dialog fragment, and the other widget classes the app names, as plain views.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Google.Android.Material.Tabs {
	/// <summary>Tabs in order, one selected: adding the first tab selects it, selecting tells the listeners.</summary>
	[Register ("com/google/android/material/tabs/TabLayout", DoNotGenerateAcw = true)]
	public class TabLayout : FrameLayout {
		public const int ModeScrollable = 0;
		public const int ModeFixed = 1;

		readonly List<Tab> tabs = new List<Tab> ();
		readonly List<IOnTabSelectedListener> listeners = new List<IOnTabSelectedListener> ();
		Tab selected;

		public TabLayout (Context context) : base (context) {}
		public TabLayout (Context context, IAttributeSet attrs) : base (context, attrs) {}
		protected TabLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public int TabMode { get; set; } = ModeFixed;
		public bool TabIndicatorFullWidth { get; set; } = true;
		public Color SelectedTabIndicatorColor { get; private set; }
		/// <summary>Where the indicator stands (SetScrollPosition moves it without selecting a tab).</summary>
		public float ScrollPosition { get; private set; }

		public void SetSelectedTabIndicatorColor (Color color) => SelectedTabIndicatorColor = color;
		public void AddOnTabSelectedListener (IOnTabSelectedListener listener) => listeners.Add (listener);
		public void RemoveOnTabSelectedListener (IOnTabSelectedListener listener) => listeners.Remove (listener);
		public Tab NewTab () => new Tab (this);
		public void AddTab (Tab tab) => AddTab (tab, tabs.Count == 0);

		public void AddTab (Tab tab, bool setSelected)
		{
			tabs.Add (tab);
			if (setSelected)
				SelectTab (tab);
		}

		/// <summary>
		/// updateSelectedText is ignored and no tab view changes its look, unlike TabLayout, which
		/// marks the tab nearest the position as selected when it is true.
		/// </summary>
		public void SetScrollPosition (int position, float positionOffset, bool updateSelectedText) => ScrollPosition = position + positionOffset;

		public void SelectTab (Tab tab)
		{
			if (tab == selected) {
				foreach (var l in listeners.ToList ())
					l.OnTabReselected (tab);
				return;
			}
			var old = selected;
			selected = tab;
			ScrollPosition = tab?.Position ?? 0;
			if (old != null)
				foreach (var l in listeners.ToList ())
					l.OnTabUnselected (old);
			if (tab != null)
				foreach (var l in listeners.ToList ())
					l.OnTabSelected (tab);
		}

		[Register ("com/google/android/material/tabs/TabLayout$Tab", DoNotGenerateAcw = true)]
		public class Tab : Java.Lang.Object {
			readonly TabLayout parent;

			internal Tab (TabLayout parent) { this.parent = parent; }

			public string Text { get; private set; }
			public Java.Lang.Object Tag { get; private set; }
			public int Position => parent.tabs.IndexOf (this);
			public bool IsSelected => parent.selected == this;

			public Tab SetText (string text) { Text = text; return this; }
			public Tab SetTag (Java.Lang.Object tag) { Tag = tag; return this; }
			global::Android.Views.View customView;
			/// <summary>
			/// The view is only kept, never shown or given back, unlike TabLayout, where it takes
			/// the place of the tab's own icon and text in the strip.
			/// </summary>
			public Tab SetCustomView (global::Android.Views.View view) { customView = view; return this; }
			public void Select () => parent.SelectTab (this);
		}

		[Register ("com/google/android/material/tabs/TabLayout$OnTabSelectedListener", DoNotGenerateAcw = true)]
		public interface IOnTabSelectedListener : IJavaObject {
			void OnTabReselected (Tab tab);
			void OnTabSelected (Tab tab);
			void OnTabUnselected (Tab tab);
		}
	}
}

namespace Google.Android.Material.TextField {
	[Register ("com/google/android/material/textfield/TextInputEditText", DoNotGenerateAcw = true)]
	public class TextInputEditText : EditText {
		public TextInputEditText (Context context) : base (context) {}
		public TextInputEditText (Context context, IAttributeSet attrs) : base (context, attrs) {}
		protected TextInputEditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Google.Android.Material.Button {
	[Register ("com/google/android/material/button/MaterialButton", DoNotGenerateAcw = true)]
	public class MaterialButton : global::Android.Widget.Button {
		public MaterialButton (Context context) : base (context) {}
		public MaterialButton (Context context, IAttributeSet attrs) : base (context, attrs) {}
		protected MaterialButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Google.Android.Material.FloatingActionButton {
	[Register ("com/google/android/material/floatingactionbutton/FloatingActionButton", DoNotGenerateAcw = true)]
	public class FloatingActionButton : ImageView {
		public FloatingActionButton (Context context) : base (context) {}
		public FloatingActionButton (Context context, IAttributeSet attrs) : base (context, attrs) {}
		protected FloatingActionButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Google.Android.Material.BottomNavigation {
	[Register ("com/google/android/material/bottomnavigation/BottomNavigationView", DoNotGenerateAcw = true)]
	public class BottomNavigationView : FrameLayout {
		public BottomNavigationView (Context context) : base (context) {}
		public BottomNavigationView (Context context, IAttributeSet attrs) : base (context, attrs) {}
		protected BottomNavigationView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Google.Android.Material.Dialog {
	[Register ("com/google/android/material/dialog/MaterialAlertDialogBuilder", DoNotGenerateAcw = true)]
	public class MaterialAlertDialogBuilder : Java.Lang.Object {
		/// <summary>
		/// The context is dropped and nothing can be built, unlike MaterialAlertDialogBuilder,
		/// which is an AlertDialog builder themed with Material.
		/// </summary>
		public MaterialAlertDialogBuilder (Context context) {}
	}
}

namespace Google.Android.Material.BottomSheet {
	[Register ("com/google/android/material/bottomsheet/BottomSheetDialogFragment", DoNotGenerateAcw = true)]
	public class BottomSheetDialogFragment : AndroidX.AppCompat.App.AppCompatDialogFragment {
		public BottomSheetDialogFragment () {}
		protected BottomSheetDialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
