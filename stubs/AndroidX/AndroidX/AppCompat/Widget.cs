// Stand-in for AndroidX AppCompat (androidx.appcompat.widget.SearchView, and the library's resource ids): a search
// box built from the library's child views (search button, search plate, magnifier icon, query text, close button); the query
// text's changes go to the query listener, and submitting it too.
using System;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace AndroidX.AppCompat.Widget {
	[Register ("androidx/appcompat/widget/SearchView", DoNotGenerateAcw = true)]
	public class SearchView : LinearLayout {
		readonly EditText queryText;
		IOnQueryTextListener queryListener;
		Android.Views.View.IOnClickListener searchClickListener;

		public SearchView (Context context) : this (context, null) {}
		public SearchView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			var searchButton = new ImageView (context) { Id = Resource.Id.search_button };
			var magIcon = new ImageView (context) { Id = Resource.Id.search_mag_icon };
			var plate = new LinearLayout (context) { Id = Resource.Id.search_plate };
			queryText = new EditText (context) { Id = Resource.Id.search_src_text };
			var closeButton = new ImageView (context) { Id = Resource.Id.search_close_btn };
			plate.AddView (queryText);
			plate.AddView (closeButton);
			AddView (searchButton);
			AddView (magIcon);
			AddView (plate);
			queryText.TextChanged += (s, e) => queryListener?.OnQueryTextChange (queryText.Text);
			queryText.Click += (s, e) => searchClickListener?.OnClick (this);
			closeButton.Click += (s, e) => SetQuery ("", false);
		}
		protected SearchView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public string Query => queryText.Text;
		public bool IconifiedByDefault { get; private set; } = true;

		public void SetIconifiedByDefault (bool iconified) => IconifiedByDefault = iconified;
		public void SetOnQueryTextListener (IOnQueryTextListener listener) => queryListener = listener;
		public void SetOnSearchClickListener (Android.Views.View.IOnClickListener listener) => searchClickListener = listener;

		/// <summary>Sets the query text (the listener hears the change) and, when submit is set, submits it.</summary>
		public void SetQuery (string query, bool submit)
		{
			queryText.Text = query;
			if (submit)
				queryListener?.OnQueryTextSubmit (query);
		}

		[Register ("androidx/appcompat/widget/SearchView$OnQueryTextListener", DoNotGenerateAcw = true)]
		public interface IOnQueryTextListener : IJavaObject {
			bool OnQueryTextChange (string newText);
			bool OnQueryTextSubmit (string query);
		}
	}
}

namespace AndroidX.AppCompat {
	/// <summary>The library's resource ids: as in an app build, an id the app's own Resource class also holds takes the app's value.</summary>
	public partial class Resource {
		public partial class Id {
			public static int search_button = AppId (nameof (search_button), 0x7f0a0005);
			public static int search_close_btn = AppId (nameof (search_close_btn), 0x7f0a0001);
			public static int search_mag_icon = AppId (nameof (search_mag_icon), 0x7f0a0002);
			public static int search_plate = AppId (nameof (search_plate), 0x7f0a0003);
			public static int search_src_text = AppId (nameof (search_src_text), 0x7f0a0004);

			static int AppId (string name, int libraryValue)
			{
				foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ()) {
					var designer = asm.GetCustomAttributes<AssemblyMetadataAttribute> ().FirstOrDefault (a => a.Key == "ResourceDesigner")?.Value;
					if ((designer == null ? null : asm.GetType (designer)?.GetNestedType ("Id")?.GetField (name)) is FieldInfo f)
						return (int) f.GetValue (null);
				}
				return libraryValue;
			}
		}
	}
}
