// Stand-in for Android's android.view.View: the attributes the view was inflated with, as written in the layout
// ("local:MvxBind" → "Text Title"), for the MvvmCross stand-in to read (Android keeps them in the AttributeSet).
using System.Collections.Generic;

namespace Android.Views {
	public partial class View {
		public IDictionary<string, string> RawAttributes { get; } = new Dictionary<string, string> ();
	}
}
