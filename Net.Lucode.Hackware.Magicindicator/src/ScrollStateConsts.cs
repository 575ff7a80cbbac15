/*
 * Obsolete older name for ScrollState, registered to the same Java class; the error flag makes any
 * use a compile error.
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
	[global::System.Obsolete ("Use the 'ScrollState' type. This type will be removed in a future release.", true)]
	public abstract class ScrollStateConsts : global::Net.Lucode.Hackware.Magicindicator.ScrollState {
		/// <summary>
		/// Its private constructor means other code can neither create nor derive from this type;
		/// callers must switch to ScrollState.
		/// </summary>
		ScrollStateConsts () : base ()
		{
		}

	}
}
