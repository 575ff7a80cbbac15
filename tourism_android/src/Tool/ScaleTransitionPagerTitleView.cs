/*
 * Adds size scaling to a MagicIndicator color-transition pager title. The title grows from
 * MinScale to full size as its page is entered and shrinks back as it is left.
 */
using Android.Content;
using Net.Lucode.Hackware.Magicindicator.Buildins.Commonnavigator.Titles;
using System;

namespace tourism_android.Tool
{
    public class ScaleTransitionPagerTitleView : ColorTransitionPagerTitleView
    {
        public ScaleTransitionPagerTitleView(Android.Content.Context context) : base(context)
        {
        }

        protected ScaleTransitionPagerTitleView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        public override void OnEnter(int index, int totalCount, float enterPercent, bool leftToRight)
        {
            base.OnEnter(index, totalCount, enterPercent, leftToRight);
            // When enterPercent is 0 the scale is MinScale, and when it is 1 the scale is 1; for
            // example, MinScale 0.8 at 0.5 gives 0.9.
            float scale = MinScale + (1f - MinScale) * enterPercent;
            ScaleX=scale;
            ScaleY = scale;
        }

        public override void OnLeave(int index, int totalCount, float leavePercent, bool leftToRight)
        {
            base.OnLeave(index, totalCount, leavePercent, leftToRight);
            // This mirrors the enter case: with MinScale 0.8, leavePercent 0.25 gives 0.95, and 1
            // gives 0.8.
            float scale = 1f + (MinScale - 1f) * leavePercent;
            ScaleX = scale;
            ScaleY = scale;
        }

        /// <summary>
        /// MinScale defaults to 0, so a title that has not been configured shrinks to nothing when
        /// fully left.
        /// </summary>
        public float MinScale { get; set; }
    }
}
