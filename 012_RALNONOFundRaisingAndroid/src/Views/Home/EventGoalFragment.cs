/*
 * Shows one goal page and keeps its GoalProgressView in step with the goal view model.
 * OnCreateView subscribes to the view model's PropertyChanged, throttles bursts, moves to the UI
 * synchronization context and hands the view model to the progress view. Publish and Connect start
 * this subscription at once, and OnDestroyView disposes it. OnViewCreated wires the two clickable
 * areas to commands and starts loading the view model on a thread pool thread.
 */
using System;
using System.ComponentModel;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using Android.OS;
using Android.Views;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using RALNONO.FundRaising.Android.Controls;
using RALNONO.FundRaising.Android.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels;
using Fragment = MvvmCross.Platforms.Android.Views.Fragments.MvxFragment;

namespace RALNONO.FundRaising.Android.Views.Home
{
    public class EventGoalFragment : Fragment
    {
        IConnectableObservable<System.Reactive.EventPattern<PropertyChangedEventArgs>> _viewModelChanged;
        IDisposable _viewModelChangedConnection;

        GoalProgressView _goalProgressView;

        public new IGoalViewModel ViewModel { get => (IGoalViewModel)base.ViewModel; set => base.ViewModel = value; }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            // Throttle passes only the last change after 100 ms without another one, so a burst of
            // property changes gives a single UpdateView.
            _viewModelChanged = Observable.FromEventPattern<PropertyChangedEventHandler, PropertyChangedEventArgs>(
                    handler => new PropertyChangedEventHandler(handler), h => ViewModel.PropertyChanged += h, h => ViewModel.PropertyChanged -= h)
                .Throttle(TimeSpan.FromMilliseconds(100))
                .ObserveOn(SynchronizationContext.Current)
                .Do(_ => UpdateView())
                .Publish();

            // Connect attaches the PropertyChanged handler; nothing else subscribes, so without it
            // the Do step would never run.
            _viewModelChangedConnection = _viewModelChanged.Connect();

            return this.BindingInflate(Resource.Layout.fragment_event_goal, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            _goalProgressView = view.FindViewById<GoalProgressView>(Resource.Id.goalProgressView);
            // The goal amount edits the goal and the raised amount opens the donations, as the page's commands do.
            _goalProgressView.GoalAreaClicked += (s, e) => ViewModel.UpdateGoalCommand.Execute(null);
            _goalProgressView.RaisedAreaClicked += (s, e) => ViewModel.ShowFundraisingCommand.Execute(null);
            // The page loads its goal, total and rank once shown; the changes then update the view.
            System.Threading.Tasks.Task.Run(ViewModel.LoadAsync);
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            // Disposing the connection detaches the PropertyChanged handler from the view model.
            _viewModelChangedConnection?.Dispose();
        }

        void UpdateView()
        {
            // The whole view model is reassigned on each throttled change, whichever property
            // changed.
            _goalProgressView.ViewModel = ViewModel;
        }
    }
}
