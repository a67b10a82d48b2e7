/*
 * List of form text entries, each keyed by the id of a TextInputLayoutEx, that turns the visible
 * ones into a keyboard chain. GetFrom resolves each id to its layout under an activity or a view.
 * SetNextOrDoneOnVisibleItems then gives every visible entry a Next action that focuses the
 * following visible entry, and gives the last one Done, which runs DoneAction. Each layout also
 * gets a VisibilityListener that rebuilds the chain when the layout's visibility changes, so
 * hidden fields drop out.
 */
using Android.App;
using RALNONO.FundRaising.Android.Controls;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Java.Lang;
using MvvmCross.Commands;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RALNONO.FundRaising.Android.Views
{
    public class Entrys : List<Entry>
    {
        public IMvxCommand<int> DoneAction { get; internal set; }

        /// <summary>
        /// Creates one Entry per id, in the order given. Layouts stay null until GetFrom runs.
        /// </summary>
        public Entrys(params int[] ids)
        {
            foreach (var id in ids)
            {
                this.Add(new Entry(id));
            }
        }

        public Entrys()
        {
        }

        public void GetFrom(View view)
        {
            Sub(view);
        }

        public void GetFrom(Activity activity)
        {
            Sub(activity);
        }

        private void Sub(object obj)
        {
            for(var i = 0; i < Count; i++)
            {
                var current = this[i];
                // An id that is not found leaves Layout null, which keeps that entry out of the
                // chain.
                var layout = FindEntryLayout(obj, current.Id);
                current.Layout = layout;
            }
        }

        /// <summary>
        /// Replaces the listener of each entry every time this runs, so each layout keeps one
        /// listener.
        /// </summary>
        public void SetNextOrDoneOnVisibleItems()
        {
            // Setup visibility listener
            this.ForEach((item) =>
            {
                var observer = item.Layout?.ViewTreeObserver;
                if (observer == null)
                    return;
                if (item.Listener != null)
                    observer.RemoveOnGlobalLayoutListener(item.Listener);
                item.Listener = new VisibilityListener(item, this);
                observer.AddOnGlobalLayoutListener(item.Listener);
            });

            // Setup the visible ones
            var visibles = this.Where(item => item.Layout?.Visibility == ViewStates.Visible).ToList();

            for (int i = 0; i < visibles.Count; i++)
            {
                var current = visibles[i].Layout.Entry;
                if (i < visibles.Count - 1)
                {
                    current.ImeOptions = ImeAction.Next;
                    current.SetOnEditorActionListener(new SetFocusOnNextListener(DoneAction, visibles[i + 1].Layout.Entry));
                }
                else
                {
                    current.ImeOptions = ImeAction.Done;
                    current.SetOnEditorActionListener(new SetFocusOnNextListener(DoneAction, null));
                }
            }
        }

        /// <summary>
        /// Any object that is not an Activity is cast to View, so other types throw
        /// InvalidCastException.
        /// </summary>
        public TextInputLayoutEx FindEntryLayout(object obj, int id)
        {
            if (obj is Activity activity)
                return activity.FindViewById<TextInputLayoutEx>(id);
            else
                return ((View)obj).FindViewById<TextInputLayoutEx>(id);
        }

        /// <summary>
        /// Only entries held in this list are changed, and nextFocusId is applied only for Next. A
        /// later chain rebuild overwrites ImeOptions on visible entries.
        /// </summary>
        internal void SetImeAction(int id, ImeAction entryImeOptions, int nextFocusId)
        {
            var entryFound = FindInCache(id);
            if (entryFound != null)
            {
                entryFound.ImeOptions = entryImeOptions;
                if (entryImeOptions == ImeAction.Next)
                    entryFound.NextFocusDownId = nextFocusId;
            }
        }

        internal EditText FindInCache(int id)
        {
            return this
                .FirstOrDefault((e) => e.Id == id)
                ?.Layout.Entry;
        }
    }

    class VisibilityListener : Java.Lang.Object, ViewTreeObserver.IOnGlobalLayoutListener
    {
        Entry _entry;

        private readonly Entrys _entries;

        public VisibilityListener(Entry entry, Entrys entries)
        {
            _entry = entry;
            _entries = entries;
            // The stored visibility is set only here; each chain rebuild creates a new listener
            // that records the current visibility.
            _entry.Visibility = entry.Layout.Visibility;
        }

        public void OnGlobalLayout()
        {
            // Global layout fires on every layout pass, so the chain is rebuilt only when the
            // layout's visibility differs from the value recorded when this listener was created.
            if (_entry.Visibility != _entry.Layout.Visibility)
            {
                _entries.SetNextOrDoneOnVisibleItems();
            }
        }
    }

    public class Entry
    {
        public int Id { get; set; }
        public TextInputLayoutEx Layout { get; internal set; }
        /// <summary>
        /// Visibility recorded by the entry's current VisibilityListener, used to detect changes.
        /// </summary>
        public ViewStates Visibility { get; set; }
        internal VisibilityListener Listener { get; set; }

        public Entry(int id)
        {
            Id = id;
        }
    }
}
