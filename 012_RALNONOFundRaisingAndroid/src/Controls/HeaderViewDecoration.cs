/*
 * Item decoration that draws a separate view as a header above the first adapter item.
 * GetItemOffsets measures the view and reserves its height above position 0. OnDraw lays the view
 * out across the list width and paints it into that gap, so the header follows the first item as
 * it scrolls.
 */
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace RALNONO.FundRaising.Android.Controls
{
    public class HeaderViewDecoration : RecyclerView.ItemDecoration
    {
        private readonly View customView;

        public HeaderViewDecoration(View customView)
        {
            this.customView = customView;
        }

        public override void OnDraw(Canvas c, RecyclerView parent, RecyclerView.State state)
        {
            base.OnDraw(c, parent, state);

            // Layout uses the measurement taken in GetItemOffsets; until position 0 has been
            // offset, MeasuredHeight is 0.
            customView.Layout(parent.Left, 0, parent.Right, customView.MeasuredHeight);

            var childCount = parent.ChildCount;

            for (var i = 0; i < childCount; i++)
            {
                var child = parent.GetChildAt(i);

                // Drawing happens only while the child bound to position 0 is on screen; once it
                // scrolls off, no header is drawn.
                if (parent.GetChildAdapterPosition(child) == 0)
                {
                    c.Save();

                    var height = customView.MeasuredHeight;
                    // Places the header directly above the first item, e.g. a child with top 120
                    // and a 60 px header is drawn from 60 to 120.
                    var top = child.Top - height;

                    c.Translate(0, top);
                    customView.Draw(c);
                    c.Restore();
                    break;
                }
            }
        }

        public override void GetItemOffsets(Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
        {
            if (parent.GetChildAdapterPosition(view) == 0)
            {
                // AtMost lets the header wrap its content while never exceeding the list's own
                // size.
                customView.Measure(View.MeasureSpec.MakeMeasureSpec(parent.MeasuredWidth, MeasureSpecMode.AtMost),
                        View.MeasureSpec.MakeMeasureSpec(parent.MeasuredHeight, MeasureSpecMode.AtMost));

                outRect.Set(0, customView.MeasuredHeight, 0, 0);
            }
            else
            {
                // Every other row gets no extra space.
                outRect.SetEmpty();
            }
        }
    }
}
