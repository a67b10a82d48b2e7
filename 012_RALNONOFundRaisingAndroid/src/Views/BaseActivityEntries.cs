/*
 * Base activity that wires a form's text entries into a Next/Done keyboard chain and hides the
 * keyboard when a fixed top view is tapped. In OnCreate, the subclass's Entries list gets the
 * DoneAction, resolves its layouts from this activity and builds its chain. Its items are then
 * merged into the private _entries list, which AddEntries and RemoveEntries keep in step. The same
 * Entry objects sit in both lists, so the second chain build replaces each item's visibility
 * listener, and later visibility changes rebuild the chain over the merged list.
 */
using RALNONO.FundRaising.Android.Controls;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System.Linq;

namespace RALNONO.FundRaising.Android.Views
{
    public abstract class BaseActivityEntries<TViewModel> : NavigationActivityBase<TViewModel>, View.IOnClickListener, IEntriesListener
        where TViewModel : class, IMvxViewModel, RALNONO.FundRaising.Interfaces.IViewModelBase, RALNONO.FundRaising.Interfaces.ILoading
    {
        private KeyboardUtil _keyboardUtil;
        /// <summary>
        /// Combined list of every entry registered through AddEntries. Chain rebuilds after
        /// visibility changes run over this list, not over Entries.
        /// </summary>
        private Entrys _entries = new Entrys();
        protected abstract Entrys Entries { get; }
        protected abstract IMvxCommand<int> DoneAction { get; }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // If no view has this id, no keyboard helper is created and outside taps do nothing.
            // OnDestroy copes with that through its null check.
            var top = FindViewById<View>(2131362763);
            if (top != null)
            {
                _keyboardUtil = new KeyboardUtil(this, top);
                _keyboardUtil.Enable();

                SetupHideKeyboardWhenClickOutside(top);
            }

            _entries.DoneAction = DoneAction;
            Entries.DoneAction = DoneAction;
            // Layouts must be resolved before the chain is built, because
            // SetNextOrDoneOnVisibleItems skips entries without a layout.
            Entries?.GetFrom(this);
            Entries?.SetNextOrDoneOnVisibleItems();
            AddEntries(Entries);
        }

        private void SetupHideKeyboardWhenClickOutside(View top)
        {
            top.SetOnClickListener(this);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            _keyboardUtil?.Disable();
        }

        protected void SetImeAction(int id, ImeAction entryImeOptions, int nextFocusId)
        {
            Entries.SetImeAction(id, entryImeOptions, nextFocusId);
        }

        protected EditText FindEntryInCache(int id)
        {
            return Entries.FindInCache(id);
        }

        protected EditText FindEntry(int id)
        {
            return Entries.FindEntryLayout(this, id)?.Entry;
        }

        /// <summary>
        /// An empty list changes nothing. Otherwise the items are appended as they are, with no
        /// check for duplicate Ids, and the chain is rebuilt over the merged list.
        /// </summary>
        public virtual Entrys AddEntries(Entrys entries)
        {
            if (entries.Any())
            {
                _entries.AddRange(entries);
                _entries.SetNextOrDoneOnVisibleItems();
            }
            
            return _entries;
        }
        
        public void RemoveEntries(Entrys entries)
        {
            if (entries.Any())
            {
                entries.ForEach((entry) =>
                {
                    // Matching is by Id, so every item with that Id is dropped, duplicates
                    // included.
                    _entries.RemoveAll((item) => item.Id == entry.Id);
                });
                _entries.SetNextOrDoneOnVisibleItems();
            }
        }
    }
}
