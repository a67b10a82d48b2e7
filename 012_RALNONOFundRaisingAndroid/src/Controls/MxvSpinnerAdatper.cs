/*
 * Spinner adapter that hides drop-down entries whose item type has a member named by the item's
 * ToString text carrying HideAfterInitialLoadAttribute, as with an enum value. Hidden entries are
 * replaced by a zero-height, gone TextView, so they keep their position but take no space.
 */
using System.Linq;
using RALNONO.FundRaising.Attributes;
using Android.Content;
using Android.Views;
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.Views;

namespace RALNONO.FundRaising.Android.Controls
{
    public class MxvSpinnerAdatper : MvxAdapter
    {
        public MxvSpinnerAdatper(Context context) : base(context)
        {
        }

        public override View GetDropDownView(int position, View convertView, ViewGroup parent)
        {
            View view = null;
            if (CheckForItemVisibility(position))
            {
                var tv = new TextView(Context);
                tv.SetHeight(0);
                tv.Visibility = ViewStates.Gone;
                view = tv;
            }
            else
            {
                // A null convert view is passed so that a placeholder TextView is never reused as
                // a bound row.
                view = base.GetDropDownView(position, null, parent);
            }

            parent.VerticalScrollBarEnabled = false;
            return view;
        }


        bool CheckForItemVisibility(int position)
        {
            var item = GetRawItem(position);
            // For an enum item this finds the field for that value; a null item gives null and
            // counts as visible.
            var memInfo = item?.GetType().GetMember(item?.ToString());
            return memInfo != null && memInfo.Any() && memInfo[0].IsDefined(typeof(HideAfterInitialLoadAttribute), false);
        }

    }
}
