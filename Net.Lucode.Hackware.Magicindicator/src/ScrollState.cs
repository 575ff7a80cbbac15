/*
 * Mirrors the Java ScrollState class as a holder of three integer constants: idle 0, dragging 1
 * and settling 2.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Net.Lucode.Hackware.Magicindicator {
	/// <summary>
	/// <para>While scrolling viewpager, state of MagicIndicator. Default equal to <code>android.support.v4.view.ViewPager.SCROLL_STATE_*</code> </para>
	/// </summary>
	/// <java-name>net/lucode/hackware/magicindicator/ScrollState</java-name>
	[global::Android.Runtime.Register ("net/lucode/hackware/magicindicator/ScrollState", DoNotGenerateAcw=true)]
	public abstract class ScrollState : global::Java.Lang.Object {

		/// <summary>
		/// An internal constructor keeps code outside this assembly from deriving from or creating
		/// the type, leaving only its constants.
		/// </summary>
		internal ScrollState ()
		{
		}

		// Fields
		[Register ("SCROLL_STATE_DRAGGING")]
		public const int ScrollStateDragging = 1;

		[Register ("SCROLL_STATE_IDLE")]
		public const int ScrollStateIdle = 0;

		[Register ("SCROLL_STATE_SETTLING")]
		public const int ScrollStateSettling = 2;
	}
}
