// Stand-in for MvvmCross.ViewModels.IMvxViewModelLoader / MvxViewModelLoader: gives a view the view model
// of a request: the instance navigation built, or (for a view the platform opened by itself, e.g. the
// launcher activity or a deep link) a new one built through the container and prepared.
using System;
using Microsoft.Extensions.Logging;
using MvvmCross.IoC;
using MvvmCross.Logging;

namespace MvvmCross.ViewModels
{
    public interface IMvxViewModelLoader
    {
        IMvxViewModel LoadViewModel(MvxViewModelRequest request, IMvxBundle savedState);
    }

    public class MvxViewModelLoader : IMvxViewModelLoader
    {
        private readonly IMvxIoCProvider _iocProvider;

        /// <summary>Without a provider it uses Mvx.IoCProvider.</summary>
        public MvxViewModelLoader(IMvxIoCProvider iocProvider = null)
        {
            _iocProvider = iocProvider;
        }

        /// <summary>
        /// An instance request gives its instance (with saved state reloaded, if any); otherwise the
        /// view model type is built, given the saved state, then Prepare() and Initialize() run.
        /// </summary>
        public virtual IMvxViewModel LoadViewModel(MvxViewModelRequest request, IMvxBundle savedState)
        {
            if (request is MvxViewModelInstanceRequest instanceRequest && instanceRequest.ViewModelInstance != null)
            {
                if (savedState != null)
                    instanceRequest.ViewModelInstance.ReloadState(savedState);
                return instanceRequest.ViewModelInstance;
            }
            if (request?.ViewModelType == null || !typeof(IMvxViewModel).IsAssignableFrom(request.ViewModelType))
                throw new ArgumentException("The request names no view model type", nameof(request));
            var viewModel = (IMvxViewModel)(_iocProvider ?? Mvx.IoCProvider).IoCConstruct(request.ViewModelType);
            if (savedState != null)
                viewModel.ReloadState(savedState);
            viewModel.Prepare();
            viewModel.InitializeTask = MvxNotifyTask.Create(viewModel.Initialize,
                e => MvxLogHost.Default.LogError(e, "Initialize of {ViewModel} failed", viewModel.GetType().Name));
            return viewModel;
        }
    }
}
