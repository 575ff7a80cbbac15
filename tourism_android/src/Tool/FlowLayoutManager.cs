/*
 * Lays out RecyclerView items left to right at their measured sizes and wraps to a new row when an
 * item would pass the layout width. Each row is as tall as its tallest item. For example, with
 * width 300 and three 120-wide items, the first two end at x 120 and 240, and the third wraps to x
 * 0.
 */
using System;
using Android.Graphics;
using AndroidX.RecyclerView.Widget;

namespace tourism_android.Tool
{
    public class FlowLayoutManager : RecyclerView.LayoutManager
    {
        public override RecyclerView.LayoutParams GenerateDefaultLayoutParams()
        {
            return new RecyclerView.LayoutParams(RecyclerView.LayoutParams.WrapContent, RecyclerView.LayoutParams.WrapContent);
        }

        public override void OnLayoutChildren(RecyclerView.Recycler recycler, RecyclerView.State state)
        {
            // Detaching everything first means each layout pass re-adds all ItemCount views from
            // the recycler.
            DetachAndScrapAttachedViews(recycler);
            int layoutWidth = Width;
            int xPos = 0;
            int yPos = 0;
            int lineMaxHeight = 0;
            for (int i = 0; i < ItemCount; i++)
            {
                var view = recycler.GetViewForPosition(i);
                AddView(view);
                MeasureChildWithMargins(view, 0, 0);
                int width = GetDecoratedMeasuredWidth(view);
                int height = GetDecoratedMeasuredHeight(view);
                xPos += width;
                // Using <= keeps an item that ends exactly at the right edge on the current row.
                if (xPos <= layoutWidth)
                {

                    // The item's left edge is xPos - width; the row's height is the tallest item
                    // seen so far.
                    LayoutDecorated(view, xPos - width, yPos, xPos, yPos + height);
                    lineMaxHeight = Math.Max(lineMaxHeight, height);
                }
                else
                {
                    xPos = width;
                    if (lineMaxHeight == 0)
                        lineMaxHeight = height;
                    yPos += lineMaxHeight;
                    // A wrapped item always starts at x 0, even when it is wider than the layout.
                    LayoutDecorated(view, 0, yPos, width, yPos + height);
                    // The new row starts with this item's height as its running maximum.
                    lineMaxHeight = height;
                }
            }
        }
    }
}
