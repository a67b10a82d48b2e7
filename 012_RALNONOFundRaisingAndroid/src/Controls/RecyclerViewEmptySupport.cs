/*
 * RecyclerView that toggles visibility between itself and a separate empty view according to its
 * adapter's item count. Setting an adapter registers an EmptyObserver on it and runs one check at
 * once. SetEmptyView then gives that observer the view to toggle, so SetAdapter with a non-null
 * adapter must come first. Until an empty view is set, the observer changes nothing.
 */
using System;
using AndroidX.RecyclerView.Widget;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Util;

namespace RALNONO.FundRaising.Android.Controls
{
    [Register("ralnono.fundraising.android.controls.RecyclerViewEmptySupport")]
    public class RecyclerViewEmptySupport : MvvmCross.DroidX.RecyclerView.MvxRecyclerView
    {
        private EmptyObserver _emptyObserver;


        public RecyclerViewEmptySupport(IntPtr jr, JniHandleOwnership transfer) : base(jr, transfer)
        {

        }

        public RecyclerViewEmptySupport(Context context, IAttributeSet attrs) : base(context, attrs)
        {

        }

        public RecyclerViewEmptySupport(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {

        }

        public override void SetAdapter(RecyclerView.Adapter adapter)
        {
            base.SetAdapter(adapter);
            if (adapter != null)
            {
                _emptyObserver = new EmptyObserver(this, adapter);
                adapter.RegisterAdapterDataObserver(_emptyObserver);
            }
            // Runs the check immediately, so visibility matches the current count without waiting
            // for a data change.
            _emptyObserver?.OnChanged();
        }

        public void SetEmptyView(View emptyView)
        {
            // No check runs here; visibility updates on the next OnChanged.
            _emptyObserver.EmptyView = emptyView;
        }

        public class EmptyObserver : RecyclerView.AdapterDataObserver
        {
            private readonly RecyclerView.Adapter _adapter;
            private readonly View _view;

            public EmptyObserver(View view, RecyclerView.Adapter adapter)
            {
                _view = view;
                _adapter = adapter;
            }

            public View EmptyView { get; set; }

            /// <summary>
            /// Only OnChanged is overridden, so range notifications such as inserts or removals do
            /// not update visibility. With zero items the list is gone and the empty view visible;
            /// with any items it is the reverse.
            /// </summary>
            public override void OnChanged()
            {
                if (_adapter != null && EmptyView != null)
                {
                    if (_adapter.ItemCount == 0)
                    {
                        EmptyView.Visibility = ViewStates.Visible;
                        _view.Visibility = ViewStates.Gone;
                    }
                    else
                    {
                        EmptyView.Visibility = ViewStates.Gone;
                        _view.Visibility = ViewStates.Visible;
                    }
                }
            }
        }
    }
}
