/*
 * Event registration form whose entries arrive through AddEntries rather than a fixed list, with
 * the team-size entry moved to the end when present. OnCreate hooks a global layout handler built
 * by ViewHelper on the content root with a null done action, and OnDestroy removes that same
 * handler.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using AndroidX.Core.Widget;
using RALNONO.FundRaising.Android.Controls;
using RALNONO.FundRaising.Android.Helpers;
using Android.Views;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels.Registration;
using MvvmCross.Commands;
using System;

namespace RALNONO.FundRaising.Android.Views.Registration
{
    [Activity(Label = "Event Registration", MainLauncher = false, Theme = "@style/Theme.RALNONO.ActionBar.General", WindowSoftInputMode = SoftInput.AdjustPan, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation, ScreenOrientation = ScreenOrientation.Portrait)]
    public class EventRegistrationActivity : RegistrationActivityEntriesBase<EventRegistrationViewModel>, View.IOnClickListener
    {
        protected override int LayoutId => Resource.Layout.registration_event_activity;

        protected override IMvxCommand<int> DoneAction => null;

        Entrys _entries = new Entrys();
        
        protected override Entrys Entries => _entries;

        /// <summary>
        /// Kept so OnDestroy can remove the exact delegate that was added.
        /// </summary>
        EventHandler _nextDoneHandler;
        View _view;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            _view = FindViewById(global::Android.Resource.Id.Content);
            SetNextDoneHandler();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            _view.ViewTreeObserver.GlobalLayout -= _nextDoneHandler;
        }

        public override Entrys AddEntries(Entrys entries)
        {
            var entries2 = base.AddEntries(entries);
            // Example: [A, NumberOfTeamMembers, B, C] gives index 1, not the last of 4, so it
            // becomes [A, B, C, NumberOfTeamMembers]; when the id is missing (-1) or already last,
            // the list is returned unchanged.
            var currentIndex = entries2.FindIndex(item => item.Id == Resource.Id.NumberOfTeamMembers);
            if (currentIndex != -1 && currentIndex != entries2.Count -1)
            {
                var val = entries2[currentIndex];
                entries2.RemoveAt(currentIndex);
                entries2.Add(val);

                // Recomputed only after a move, since only then has the entry order changed.
                entries2.SetNextOrDoneOnVisibleItems();
            }

            return entries2;
        }

        void SetNextDoneHandler()
        {
            _nextDoneHandler = ViewHelper.CreateNextDoneActionOnEditText(_view, DoneAction);
            _view.ViewTreeObserver.GlobalLayout += _nextDoneHandler;
        }

        /// <summary>
        /// Looked up on every read rather than cached.
        /// </summary>
        public override NestedScrollView ScrollView => FindViewById<NestedScrollView>(Resource.Id.scroll);
    }
}
