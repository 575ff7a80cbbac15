// Stand-in for QMUI's dialogs (com.qmuiteam.qmui.widget.dialog): Android dialogs whose content is built as plain
// views by the builders (title, message, one button per action, one row per item); a click on an action's button or
// an item's row calls its listener with the dialog and the index. The tip dialog shows its tip word.
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Widget;
using Com.Qmuiteam.Qmui.Layout;

namespace Com.Qmuiteam.Qmui.Widget.Dialog {
	[Register ("com/qmuiteam/qmui/widget/dialog/QMUIDialog", DoNotGenerateAcw = true)]
	public class QMUIDialog : Android.App.Dialog {
		public QMUIDialog (Context context, int themeResId) : base (context, themeResId) {}

		[Register ("com/qmuiteam/qmui/widget/dialog/QMUIDialog$MessageDialogBuilder", DoNotGenerateAcw = true)]
		public class MessageDialogBuilder : QMUIDialogBuilder {
			string message;

			public MessageDialogBuilder (Context context) : base (context) {}

			public MessageDialogBuilder SetMessage (string message)
			{
				this.message = message;
				return this;
			}

			protected override void AddContent (QMUIDialog dialog, LinearLayout content)
			{
				if (message != null)
					content.AddView (new TextView (Context) { Text = message });
			}
		}

		[Register ("com/qmuiteam/qmui/widget/dialog/QMUIDialog$CheckableDialogBuilder", DoNotGenerateAcw = true)]
		public class CheckableDialogBuilder : QMUIDialogBuilder {
			string [] items = new string [0];
			IDialogInterfaceOnClickListener listener;

			public CheckableDialogBuilder (Context context) : base (context) {}

			public CheckableDialogBuilder AddItems (string [] items, IDialogInterfaceOnClickListener listener)
			{
				this.items = items;
				this.listener = listener;
				return this;
			}

			protected override void AddContent (QMUIDialog dialog, LinearLayout content)
			{
				for (int i = 0; i < items.Length; i++) {
					int index = i;
					// Rows carry no check mark in this stub, unlike QMUI, which marks the checked
					// item.
					var row = new TextView (Context) { Text = items [i] };
					row.Click += (s, e) => listener?.OnClick (dialog, index);
					content.AddView (row);
				}
			}
		}
	}

	[Register ("com/qmuiteam/qmui/widget/dialog/QMUIDialogBuilder", DoNotGenerateAcw = true)]
	public abstract class QMUIDialogBuilder : Java.Lang.Object {
		string title;
		readonly List<QMUIDialogAction> actions = new List<QMUIDialogAction> ();

		protected QMUIDialogBuilder (Context context) { Context = context; }

		protected Context Context { get; }

		public QMUIDialogBuilder SetTitle (string title)
		{
			this.title = title;
			return this;
		}

		public QMUIDialogBuilder AddAction (string text, QMUIDialogAction.IActionListener listener)
		{
			actions.Add (new QMUIDialogAction (Context, text, listener));
			return this;
		}

		protected abstract void AddContent (QMUIDialog dialog, LinearLayout content);

		public QMUIDialog Create (int style)
		{
			var dialog = new QMUIDialog (Context, style);
			var content = new LinearLayout (Context) { Orientation = Orientation.Vertical };
			if (title != null)
				content.AddView (new TextView (Context) { Text = title });
			AddContent (dialog, content);
			for (int i = 0; i < actions.Count; i++)
				content.AddView (actions [i].BuildActionView (dialog, i));
			dialog.SetContentView (content);
			return dialog;
		}
	}

	[Register ("com/qmuiteam/qmui/widget/dialog/QMUIDialogAction", DoNotGenerateAcw = true)]
	public class QMUIDialogAction : Java.Lang.Object {
		readonly Context context;
		readonly string text;
		readonly IActionListener listener;

		public QMUIDialogAction (Context context, string text, IActionListener listener)
		{
			this.context = context;
			this.text = text;
			this.listener = listener;
		}

		internal QMUIButton BuildActionView (QMUIDialog dialog, int index)
		{
			var button = new QMUIButton (context) { Text = text };
			button.Click += (s, e) => listener?.OnClick (dialog, index);
			return button;
		}

		[Register ("com/qmuiteam/qmui/widget/dialog/QMUIDialogAction$ActionListener", DoNotGenerateAcw = true)]
		public interface IActionListener : IJavaObject {
			void OnClick (QMUIDialog dialog, int index);
		}
	}

	[Register ("com/qmuiteam/qmui/widget/dialog/QMUITipDialog", DoNotGenerateAcw = true)]
	public class QMUITipDialog : Android.App.Dialog {
		public QMUITipDialog (Context context) : base (context) {}

		[Register ("com/qmuiteam/qmui/widget/dialog/QMUITipDialog$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object {
			public const int IconTypeNothing = 0;
			public const int IconTypeLoading = 1;
			public const int IconTypeSuccess = 2;
			public const int IconTypeFail = 3;
			public const int IconTypeInfo = 4;

			readonly Context context;
			string tipWord;

			public Builder (Context context) { this.context = context; }

			// The icon is only drawn.
			public Builder SetIconType (int iconType) => this;

			public Builder SetTipWord (string tipWord)
			{
				this.tipWord = tipWord;
				return this;
			}

			public QMUITipDialog Create ()
			{
				var dialog = new QMUITipDialog (context);
				var content = new LinearLayout (context) { Orientation = Orientation.Vertical };
				if (!string.IsNullOrEmpty (tipWord))
					content.AddView (new TextView (context) { Text = tipWord });
				dialog.SetContentView (content);
				return dialog;
			}
		}
	}
}
