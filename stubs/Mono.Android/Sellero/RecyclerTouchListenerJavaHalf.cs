// Stand-in for the Java half of the recycler touch listener library (com.sellero.recyclerviewenhanced, bound by part
// 017): the calls the app makes (012 Controls/HistorySwipeListView.cs: the constructor with its recycler view,
// setClickable, setSwipeOptionViews, setSwipeable with the options listener) and, when the person taps one of a row's swipe option
// views, the listener's onSwipeOptionClicked(view id, row position), as the library does once a row is swiped open.
// Rows are not swiped here: their option views are on the screen and are tapped directly.
using System;
using System.Collections;
using System.Linq;
using Android.Views;

namespace Android.Runtime
{
	internal static class RecyclerTouchListenerJavaHalf
	{
		const string Listener = "com/sellero/recyclerviewenhanced/RecyclerTouchListener";
		const string Self = ")Lcom/sellero/recyclerviewenhanced/RecyclerTouchListener;";

		sealed class State
		{
			public AndroidX.RecyclerView.Widget.RecyclerView Recycler;
			public int [] OptionIds = Array.Empty<int> ();
			public Java.Lang.Object OptionsListener;
		}

		/// <summary>Each listener's state, by its managed peer (its handle changes once the peer takes it over).</summary>
		static readonly System.Runtime.CompilerServices.ConditionalWeakTable<object, State> states = new System.Runtime.CompilerServices.ConditionalWeakTable<object, State> ();

		internal static void Define ()
		{
			StandInJvm.Define (Listener, "<init>.(Landroid/app/Activity;Landroidx/recyclerview/widget/RecyclerView;)V", Created);
			StandInJvm.Define (Listener, "<init>.(Landroid/app/Activity;Landroidx/recyclerview/widget/RecyclerView;Landroidx/swiperefreshlayout/widget/SwipeRefreshLayout;)V", Created);
			// The row listener is kept as the library keeps it; a tap on a row itself is the row's own click here.
			StandInJvm.Define (Listener, "setClickable.(Lcom/sellero/recyclerviewenhanced/RecyclerTouchListener$OnRowClickListener;" + Self, (self, a) => StandInJvm.PeerFor (self));
			StandInJvm.Define (Listener, "setSwipeOptionViews.([Ljava/lang/Integer;" + Self, (self, a) => {
				StateOf (self).OptionIds = ((IEnumerable) a [0] ?? Array.Empty<object> ()).Cast<object> ()
					.Select (o => o is Java.Lang.Integer i ? (int) i : Convert.ToInt32 (o)).ToArray ();
				return StandInJvm.PeerFor (self);
			});
			StandInJvm.Define (Listener, "setSwipeable.(IILcom/sellero/recyclerviewenhanced/RecyclerTouchListener$OnSwipeOptionsClickListener;" + Self, (self, a) => {
				var state = StateOf (self);
				state.OptionsListener = a [2] as Java.Lang.Object;
				state.Recycler?.StandInTapInterceptors.Add (tapped => OptionTapped (state, tapped));
				return StandInJvm.PeerFor (self);
			});
		}

		static object Created (IntPtr self, object [] args)
		{
			StateOf (self).Recycler = args [1] as AndroidX.RecyclerView.Widget.RecyclerView;
			return null;
		}

		static State StateOf (IntPtr self) => states.GetValue (StandInJvm.PeerFor (self), _ => new State ());

		/// <summary>A tap on (or inside) a swipe option view of a row tells the listener which option of which row.</summary>
		static bool OptionTapped (State state, View tapped)
		{
			for (var v = tapped; v != null && v != state.Recycler; v = v.StandInParent) {
				if (!state.OptionIds.Contains (v.Id) || state.OptionsListener == null)
					continue;
				var row = v;
				while (row.StandInParent != null && row.StandInParent != state.Recycler)
					row = row.StandInParent;
				var position = state.Recycler.GetChildAdapterPosition (row);
				if (position < 0)
					return false;
				StandInJvm.CallBack (state.OptionsListener, "onSwipeOptionClicked", "(II)V", v.Id, position);
				return true;
			}
			return false;
		}
	}
}
