// Stand-in for PickerView's options picker (com.bigkoo.pickerview: builder.OptionsPickerBuilder,
// view.OptionsPickerView, listener.OnOptionsSelectListener): the builder keeps the texts and sizes, the picker
// keeps its lists and selection; Show puts it up as a window (Window.Shown): its cancel and submit buttons and a
// column of rows per list (the second and third lists those under the selection), a tap on a row selecting it;
// ReturnData (the submit button) reports the selection to the listener and dismisses.
using System.Collections;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Bigkoo.Pickerview.Listener;
using Com.Bigkoo.Pickerview.View;
using Com.Contrarywind.Interfaces;

namespace Com.Bigkoo.Pickerview.Listener {
	[Register ("com/bigkoo/pickerview/listener/OnOptionsSelectListener", DoNotGenerateAcw = true)]
	public interface IOnOptionsSelectListener : IJavaObject {
		void OnOptionsSelect (int p0, int p1, int p2, Android.Views.View p3);
	}
}

namespace Com.Bigkoo.Pickerview.Builder {
	public class OptionsPickerBuilder : Java.Lang.Object {
		readonly Context context;
		readonly IOnOptionsSelectListener listener;
		string title, submitText, cancelText;
		int textColorCenter, contentTextSize;

		public OptionsPickerBuilder (Context context, IOnOptionsSelectListener listener) { this.context = context; this.listener = listener; }

		public OptionsPickerBuilder SetTitleText (string text) { title = text; return this; }
		/// <summary>
		/// In this stub the centre text colour and content text size are only stored on the picker
		/// and nothing uses them, unlike PickerView, which applies them to its wheels.
		/// </summary>
		public OptionsPickerBuilder SetTextColorCenter (int color) { textColorCenter = color; return this; }
		public OptionsPickerBuilder SetSubmitText (string text) { submitText = text; return this; }
		public OptionsPickerBuilder SetCancelText (string text) { cancelText = text; return this; }
		public OptionsPickerBuilder SetContentTextSize (int size) { contentTextSize = size; return this; }

		public OptionsPickerView Build () => new OptionsPickerView (context, listener) {
			Title = title, SubmitText = submitText, CancelText = cancelText, TextColorCenter = textColorCenter, ContentTextSize = contentTextSize,
		};
	}
}

namespace Com.Bigkoo.Pickerview.View {
	public class OptionsPickerView : Java.Lang.Object {
		readonly IOnOptionsSelectListener listener;

		public OptionsPickerView (Context context, IOnOptionsSelectListener listener) { Context = context; this.listener = listener; }

		public Context Context { get; }
		public string Title { get; set; }
		public string SubmitText { get; set; }
		public string CancelText { get; set; }
		public int TextColorCenter { get; set; }
		public int ContentTextSize { get; set; }
		public System.Collections.IList Options1 { get; private set; }
		public System.Collections.IList Options2 { get; private set; }
		public System.Collections.IList Options3 { get; private set; }
		public int Option1 { get; private set; }
		public int Option2 { get; private set; }
		public int Option3 { get; private set; }
		public bool IsShowing { get; private set; }

		public void SetPicker (System.Collections.IList options1) => SetPicker (options1, null, null);
		public void SetPicker (System.Collections.IList options1, System.Collections.IList options2) => SetPicker (options1, options2, null);
		public void SetPicker (System.Collections.IList options1, System.Collections.IList options2, System.Collections.IList options3)
		{
			Options1 = options1;
			Options2 = options2;
			Options3 = options3;
		}

		public void SetSelectOptions (int option1) => SetSelectOptions (option1, 0, 0);
		public void SetSelectOptions (int option1, int option2) => SetSelectOptions (option1, option2, 0);
		public void SetSelectOptions (int option1, int option2, int option3)
		{
			Option1 = option1;
			Option2 = option2;
			Option3 = option3;
		}

		public void Show ()
		{
			IsShowing = true;
			Window.Shown.RemoveAll (w => w.Owner == this);
			Window.Shown.Add ((this, Build ()));
		}

		public void Dismiss ()
		{
			IsShowing = false;
			Window.Shown.RemoveAll (w => w.Owner == this);
		}

		Android.Views.View Build ()
		{
			var root = new LinearLayout (Context);
			var cancel = new Button (Context) { Text = CancelText ?? "取消" };
			cancel.Click += (s, e) => Dismiss ();
			var submit = new Button (Context) { Text = SubmitText ?? "确定" };
			submit.Click += (s, e) => ReturnData ();
			root.AddView (cancel);
			if (Title != null)
				root.AddView (new TextView (Context) { Text = Title });
			root.AddView (submit);
			AddColumn (root, Options1, Option1, i => SetSelectOptions (i, 0, 0));
			var second = Options2 != null && Option1 < Options2.Count ? Options2 [Option1] as IList : null;
			AddColumn (root, second, Option2, i => SetSelectOptions (Option1, i, 0));
			var third = Options3 != null && Option1 < Options3.Count && Options3 [Option1] is IList under && Option2 < under.Count ? under [Option2] as IList : null;
			AddColumn (root, third, Option3, i => SetSelectOptions (Option1, Option2, i));
			return root;
		}

		void AddColumn (LinearLayout root, IList items, int selected, System.Action<int> select)
		{
			if (items == null)
				return;
			var column = new LinearLayout (Context);
			for (int i = 0; i < items.Count; i++) {
				int index = i;
				var row = new TextView (Context) { Text = items [i] is IPickerViewData data ? data.PickerViewText : items [i]?.ToString (), Selected = i == selected };
				row.Click += (s, e) => { select (index); Show (); };
				column.AddView (row);
			}
			root.AddView (column);
		}

		public void ReturnData ()
		{
			// The view argument is always null here, whereas PickerView passes the view that was
			// clicked.
			listener?.OnOptionsSelect (Option1, Option2, Option3, null);
			Dismiss ();
		}
	}
}
