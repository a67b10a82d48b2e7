// Stand-in for MvvmCross.Navigation.MvxNavigationService: builds view models through the IoC
// container, runs Prepare/Initialize, hands the request to the registered IMvxViewPresenter, ends the
// navigation (DidNavigate) once Initialize has run and completes result navigations with the value given to Close; a close reaches the presenter as a close hint.
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using MvvmCross.IoC;
using MvvmCross.Logging;
using MvvmCross.Navigation.EventArguments;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;

namespace MvvmCross.Navigation
{
    public class MvxNavigationService : IMvxNavigationService
    {
        private readonly IMvxIoCProvider _iocProvider;

        /// <summary>Without a provider it uses Mvx.IoCProvider.</summary>
        public MvxNavigationService(IMvxIoCProvider iocProvider = null)
        {
            _iocProvider = iocProvider;
        }

        protected IMvxIoCProvider IoCProvider => _iocProvider ?? Mvx.IoCProvider;

        public event EventHandler<IMvxNavigateEventArgs> WillNavigate;

        public event EventHandler<IMvxNavigateEventArgs> DidNavigate;

        /// <summary>The registered presenter, looked up on each use; null when the platform has none.</summary>
        protected virtual IMvxViewPresenter ViewPresenter =>
            IoCProvider.TryResolve(out IMvxViewPresenter presenter) ? presenter : null;

        public Task<bool> Navigate<TViewModel>(IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            where TViewModel : IMvxViewModel =>
            Navigate(typeof(TViewModel), presentationBundle, cancellationToken);

        public Task<bool> Navigate<TViewModel>(object parameter, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            where TViewModel : IMvxViewModel =>
            Show(CreateViewModel(typeof(TViewModel)), vm => PrepareWith(vm, parameter), presentationBundle);

        public Task<bool> Navigate<TViewModel, TParameter>(TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            where TViewModel : IMvxViewModel<TParameter> =>
            Navigate((IMvxViewModel<TParameter>)CreateViewModel(typeof(TViewModel)), param, presentationBundle, cancellationToken);

        public Task<TResult> Navigate<TViewModel, TParameter, TResult>(TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default)
            where TViewModel : IMvxViewModel<TParameter, TResult> =>
            Navigate((IMvxViewModel<TParameter, TResult>)CreateViewModel(typeof(TViewModel)), param, presentationBundle, cancellationToken);

        public Task<bool> Navigate(Type viewModelType, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) =>
            Navigate(CreateViewModel(viewModelType), presentationBundle, cancellationToken);

        public Task<bool> Navigate<TParameter>(Type viewModelType, TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) =>
            Show(CreateViewModel(viewModelType), vm => PrepareWith(vm, param), presentationBundle);

        public Task<bool> Navigate(IMvxViewModel viewModel, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) =>
            Show(viewModel, null, presentationBundle);

        public Task<bool> Navigate<TParameter>(IMvxViewModel<TParameter> viewModel, TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) =>
            Show(viewModel, vm => ((IMvxViewModel<TParameter>)vm).Prepare(param), presentationBundle);

        public Task<TResult> Navigate<TResult>(IMvxViewModelResult<TResult> viewModel, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) =>
            ShowForResult(viewModel, null, presentationBundle, cancellationToken);

        public Task<TResult> Navigate<TParameter, TResult>(IMvxViewModel<TParameter, TResult> viewModel, TParameter param, IMvxBundle presentationBundle = null, CancellationToken cancellationToken = default) =>
            ShowForResult(viewModel, vm => ((IMvxViewModel<TParameter>)vm).Prepare(param), presentationBundle, cancellationToken);

        /// <summary>
        /// Unlike MvvmCross's service, which raises WillChangePresentation and
        /// DidChangePresentation around the hint, this stub raises no presentation events.
        /// </summary>
        public virtual async Task<bool> ChangePresentation(MvxPresentationHint hint, CancellationToken cancellationToken = default)
        {
            var presenter = ViewPresenter;
            return presenter == null || await presenter.ChangePresentation(hint).ConfigureAwait(false);
        }

        /// <summary>
        /// Unlike MvvmCross's service, which raises WillClose and DidClose around a close, this
        /// stub raises no close events.
        /// </summary>
        public virtual async Task<bool> Close(IMvxViewModel viewModel, CancellationToken cancellationToken = default)
        {
            try
            {
                var presenter = ViewPresenter;
                // As MvvmCross does, a close goes to the presenter as a close hint, which a custom presenter may handle its own way.
                return presenter == null || await presenter.ChangePresentation(new Presenters.Hints.MvxClosePresentationHint(viewModel)).ConfigureAwait(false);
            }
            finally
            {
                CloseCompletionSourceOf(viewModel)?.TrySetResult(null);
            }
        }

        /// <summary>Closes the view, then gives the waiting navigation this result (not the default its view's end would give).</summary>
        public virtual async Task<bool> Close<TResult>(IMvxViewModelResult<TResult> viewModel, TResult result, CancellationToken cancellationToken = default)
        {
            var waiting = viewModel.CloseCompletionSource;
            viewModel.CloseCompletionSource = null;
            try
            {
                var presenter = ViewPresenter;
                return presenter == null || await presenter.ChangePresentation(new Presenters.Hints.MvxClosePresentationHint(viewModel)).ConfigureAwait(false);
            }
            finally
            {
                waiting?.TrySetResult(result);
            }
        }

        /// <summary>Builds the view model through the container, injecting its constructor parameters.</summary>
        protected virtual IMvxViewModel CreateViewModel(Type viewModelType)
        {
            if (!typeof(IMvxViewModel).IsAssignableFrom(viewModelType))
                throw new ArgumentException($"{viewModelType} is not an IMvxViewModel", nameof(viewModelType));
            return (IMvxViewModel)IoCProvider.IoCConstruct(viewModelType);
        }

        /// <summary>Prepare(), then Prepare(parameter) when given, then Initialize started into InitializeTask.</summary>
        protected virtual void RunViewModelLifecycle(IMvxViewModel viewModel, Action<IMvxViewModel> prepareWithParameter)
        {
            // Unlike MvvmCross, whose view model loader also calls Init with the request's
            // parameter bundle and ReloadState with any saved state before Prepare, this stub runs
            // only Prepare, the parameter Prepare and Initialize.
            viewModel.Prepare();
            prepareWithParameter?.Invoke(viewModel);
            viewModel.InitializeTask = MvxNotifyTask.Create(viewModel.Initialize,
                e => MvxLogHost.Default.LogError(e, "Initialize of {ViewModel} failed", viewModel.GetType().Name));
        }

        protected virtual async Task<bool> Show(IMvxViewModel viewModel, Action<IMvxViewModel> prepareWithParameter, IMvxBundle presentationBundle)
        {
            if (viewModel == null)
                throw new ArgumentNullException(nameof(viewModel));
            RunViewModelLifecycle(viewModel, prepareWithParameter);

            var args = new MvxNavigateEventArgs(viewModel);
            WillNavigate?.Invoke(this, args);

            var shown = true;
            var presenter = ViewPresenter;
            if (presenter != null)
            {
                var request = new MvxViewModelInstanceRequest(viewModel) { PresentationValues = presentationBundle?.Data };
                shown = await presenter.Show(request).ConfigureAwait(false);
            }

            // Navigation ends once the view model's Initialize has run (callers read what it loaded when DidNavigate
            // is raised); a failed Initialize was already handed to its exception callback.
            if (viewModel.InitializeTask?.Task is Task initialize)
                await initialize.ContinueWith(_ => { }, TaskScheduler.Default).ConfigureAwait(false);

            DidNavigate?.Invoke(this, args);
            return shown;
        }

        /// <summary>Shows the view model, then waits for Close to give its result.</summary>
        protected virtual async Task<TResult> ShowForResult<TResult>(IMvxViewModelResult<TResult> viewModel, Action<IMvxViewModel> prepareWithParameter,
            IMvxBundle presentationBundle, CancellationToken cancellationToken)
        {
            var closed = new TaskCompletionSource<object>(TaskCreationOptions.RunContinuationsAsynchronously);
            viewModel.CloseCompletionSource = closed;
            using (cancellationToken.Register(() => closed.TrySetCanceled(cancellationToken)))
            {
                // A view model that could not be shown can never be closed, so its result is the default.
                if (!await Show(viewModel, prepareWithParameter, presentationBundle).ConfigureAwait(false))
                    closed.TrySetResult(null);
                var result = await closed.Task.ConfigureAwait(false);
                return result is TResult typed ? typed : default;
            }
        }

        /// <summary>Calls the view model's Prepare(TParameter) whose TParameter fits the parameter.</summary>
        private static void PrepareWith(IMvxViewModel viewModel, object parameter)
        {
            if (parameter == null)
                return;
            var prepare = viewModel.GetType().GetInterfaces()
                .Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IMvxViewModel<>))
                .FirstOrDefault(i => i.GetGenericArguments()[0].IsInstanceOfType(parameter))
                ?.GetMethod(nameof(IMvxViewModel<object>.Prepare));
            try
            {
                prepare?.Invoke(viewModel, new[] { parameter });
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        private static TaskCompletionSource<object> CloseCompletionSourceOf(IMvxViewModel viewModel) =>
            viewModel.GetType().GetInterfaces()
                .Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IMvxViewModelResult<>))
                .Select(i => i.GetProperty(nameof(IMvxViewModelResult<object>.CloseCompletionSource)).GetValue(viewModel))
                .OfType<TaskCompletionSource<object>>()
                .FirstOrDefault();
    }
}
