// Stand-in for Android's android.widget.TextView: a plain managed view that keeps its text, its color, size and
// typeface; setting the text raises TextChanged and the text watchers.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;

namespace Android.Widget {
	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public class TextView : View {
		readonly List<ITextWatcher> watchers = new List<ITextWatcher> ();
		string text = "";

		public TextView (Context context) : base (context) {}
		public TextView (Context context, IAttributeSet attrs) : base (context, attrs) {}
		public TextView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) {}
		public TextView (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes) {}
		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public virtual string Text {
			get => text;
			set {
				var before = text;
				var now = value ?? "";
				foreach (var w in watchers.ToArray ())
					w.BeforeTextChanged (new Java.Lang.String (before), 0, before.Length, now.Length);
				text = now;
				textFormatted = null;
				TextChanged?.Invoke (this, new TextChangedEventArgs (now, 0, before.Length, now.Length));
				foreach (var w in watchers.ToArray ())
					w.OnTextChanged (new Java.Lang.String (now), 0, before.Length, now.Length);
				// Watchers added with AddTextChangedListener never get AfterTextChanged here, and
				// this event passes a null editable. Android calls afterTextChanged on each
				// watcher with the text as an Editable.
				AfterTextChanged?.Invoke (this, new AfterTextChangedEventArgs (null));
			}
		}

		public int Length () => text.Length;
		public string Hint { get; set; }
		public Color CurrentTextColor { get; private set; } = Color.Black;
		public float TextSize { get; set; } = 14f;
		public Typeface Typeface { get; private set; }
		public GravityFlags Gravity { get; set; }

		public event EventHandler<TextChangedEventArgs> TextChanged;
		public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;

		public void SetText (string text, BufferType type) => Text = text;
		public void SetText (Java.Lang.ICharSequence text, BufferType type) { Text = text?.ToString (); textFormatted = text; }
		/// <summary>The text as set with its spans (the plain text when set as a string).</summary>
		public Java.Lang.ICharSequence TextFormatted { get => textFormatted ?? new Java.Lang.String (Text); set => SetText (value, BufferType.Normal); }
		Java.Lang.ICharSequence textFormatted;
		public Android.Text.Method.IMovementMethod MovementMethod { get; set; }
		public virtual void SetTextColor (Color color) => CurrentTextColor = color;
		/// <summary>Makes the view exactly this many pixels wide.</summary>
		public void SetWidth (int pixels) => LayoutParameters = new ViewGroup.LayoutParams (pixels, LayoutParameters?.Height ?? ViewGroup.LayoutParams.WrapContent);
		/// <summary>
		/// The unit is ignored and the number is kept as given. Android converts it to pixels, and
		/// its TextSize reports pixels.
		/// </summary>
		public virtual void SetTextSize (ComplexUnitType unit, float size) => TextSize = size;
		public virtual void SetTypeface (Typeface tf, TypefaceStyle style) => Typeface = Typeface.Create (tf, style);
		public virtual void SetTypeface (Typeface tf) => Typeface = tf;
		public void AddTextChangedListener (ITextWatcher watcher) => watchers.Add (watcher);
		public void RemoveTextChangedListener (ITextWatcher watcher) => watchers.Remove (watcher);

		public enum BufferType { Normal = 0, Spannable = 1, Editable = 2 }

		public void SetOnEditorActionListener (IOnEditorActionListener l) => editorActionListener = l;
		IOnEditorActionListener editorActionListener;

		/// <summary>What the keyboard's action key does (search, done, …): the listener hears of it.</summary>
		public void OnEditorAction (Android.Views.InputMethods.ImeAction actionCode)
			=> editorActionListener?.OnEditorAction (this, actionCode, null);

		[Register ("android/widget/TextView$OnEditorActionListener", DoNotGenerateAcw = true)]
		public interface IOnEditorActionListener : IJavaObject {
			bool OnEditorAction (TextView v, [GeneratedEnum] Android.Views.InputMethods.ImeAction actionId, KeyEvent e);
		}
	}
}
