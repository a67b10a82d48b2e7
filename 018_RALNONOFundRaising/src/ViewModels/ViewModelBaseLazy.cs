/*
 * Base view model that resolves its shared services from the MvvmCross IoC container only on first
 * use, and keeps the navigation parameter so it can be restored from a saved-state bundle. Prepare
 * stores the parameter and marks it changed; CheckIfInitParamChanged later consumes that mark once
 * and calls OnInitParamChanged. SaveStateToBundle writes the parameter as JSON plus its type name,
 * and ReloadFromBundle reads both back and calls Prepare again. A flag set in ViewCreated makes
 * the first ViewAppearing that follows call ViewPostCreated.
 */
using System;
using System.Threading.Tasks;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.Theme;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using Acr.UserDialogs;
using JetBrains.Annotations;
using Microsoft.Extensions.Logging;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using SQLite;

namespace RALNONO.FundRaising.ViewModels
{
    public abstract class ViewModelBaseLazy : LifecycleLoggingViewModel<IParameter, IReturnType>, IViewModelBase
    {
        /// <summary>
        /// Each service is wrapped in Lazy, so nothing is resolved at construction. The first read
        /// of the matching property resolves it, and later reads reuse that instance.
        /// </summary>
        private readonly Lazy<IUserDialogs> _userDialogs;
        private readonly Lazy<IInstrument> _instrument;
        private readonly Lazy<ITracking> _tracking;
        private readonly Lazy<IAnalytics> _analytics;
        private readonly Lazy<ILogger<ViewModelBaseLazy>> _log;
        private readonly Lazy<IGatewayApi> _gatwayApi;
        private readonly Lazy<IRequestHelper> _requestHelper;
        private readonly Lazy<ITypedJsonConverter> _jsonConverter;
        private readonly Lazy<IMvxNavigationService> _navService;
        private readonly Lazy<IEventRepository> _eventRepository;
        private readonly Lazy<IDeviceRepository> _deviceRepository;
        private readonly Lazy<IMvxMessenger> _mvxMessenger;
        private INavigationInfo _navigationInfo;
        private IParameter _initParam;
        private bool _firstTimeCreation = false;

        protected ViewModelBaseLazy()
        {
            _userDialogs = new Lazy<IUserDialogs>(() => Mvx.IoCProvider.Resolve<IUserDialogs>());
            _instrument = new Lazy<IInstrument>(() => Mvx.IoCProvider.Resolve<IInstrument>());
            _tracking = new Lazy<ITracking>(() => Mvx.IoCProvider.Resolve<ITracking>());
            _analytics = new Lazy<IAnalytics>(() => Mvx.IoCProvider.Resolve<IAnalytics>());
            // The logger comes from MvxLogHost rather than from the container.
            _log = new Lazy<ILogger<ViewModelBaseLazy>>(() => MvvmCross.Logging.MvxLogHost.GetLog<ViewModelBaseLazy>());
            _gatwayApi = new Lazy<IGatewayApi>(() => Mvx.IoCProvider.Resolve<IGatewayApi>());
            _requestHelper = new Lazy<IRequestHelper>(() => Mvx.IoCProvider.Resolve<IRequestHelper>());
            _jsonConverter = new Lazy<ITypedJsonConverter>(() => Mvx.IoCProvider.Resolve<ITypedJsonConverter>());
            _navService = new Lazy<IMvxNavigationService>(() => Mvx.IoCProvider.Resolve<IMvxNavigationService>());
            _eventRepository = new Lazy<IEventRepository>(() => Mvx.IoCProvider.Resolve<IEventRepository>());
            _deviceRepository = new Lazy<IDeviceRepository>(() => Mvx.IoCProvider.Resolve<IDeviceRepository>());
            _mvxMessenger = new Lazy<IMvxMessenger>(() => Mvx.IoCProvider.Resolve<IMvxMessenger>());
        }
        protected ILogger<ViewModelBaseLazy> Log => _log.Value;
        protected IUserDialogs UserDialogs => _userDialogs.Value;
        protected IInstrument Instrument => _instrument.Value;
        protected ITracking Tracking => _tracking.Value;

        protected IAnalytics Analytics => _analytics.Value;

        protected IMvxNavigationService NavService => _navService.Value;

        protected ITypedJsonConverter JsonConverter => _jsonConverter.Value;

        protected IGatewayApi GatewayApi => _gatwayApi.Value;

        protected IRequestHelper RequestHelper => _requestHelper.Value;

        protected IEventRepository EventRepository => _eventRepository.Value;

        protected IDeviceRepository DeviceRepository => _deviceRepository.Value;

        protected IMvxMessenger MvxMessenger => _mvxMessenger.Value;

        /// <summary>
        /// Resolved from the container on every read, not cached.
        /// </summary>
        [JsonIgnore]
        public IThemeHelper ThemeHelper => Mvx.IoCProvider.Resolve<IThemeHelper>();

        /// <summary>
        /// Computed by GetNavigationInfo on first read and cached afterwards.
        /// </summary>
        [JsonIgnore]
        public INavigationInfo NavigationInfo => _navigationInfo ?? (_navigationInfo = this.GetNavigationInfo());


        /// <summary>
        /// Redeclared with new only to mark it ignored by SQLite and Json.NET, so storing or
        /// serializing the view model skips it; reads and writes go straight to the base property.
        /// </summary>
        [IgnoreAttribute, JsonIgnore]
        public new TaskCompletionSource<object> CloseCompletionSource
        {
            get => base.CloseCompletionSource;
            set => base.CloseCompletionSource = value;
        }

        


        /// <summary>
        /// Same redeclaration as CloseCompletionSource, applied to the initialization task.
        /// </summary>
        [IgnoreAttribute, JsonIgnore]
        public new MvxNotifyTask InitializeTask
        {
            get => base.InitializeTask;
            set => base.InitializeTask = value;
        }

        /// <summary>
        /// Every assignment, including null or the same value, marks the parameter as changed.
        /// </summary>
        protected IParameter InitParam
        {
            get => _initParam;
            set
            {
                _initParam = value;
                InitParamChanged = true;
            }
        }

        [CanBeNull]
        private Type InitParamType => InitParam?.GetType();

        /// <summary>
        /// Does not call the base Prepare. InitParam is set only here, so subclasses that override
        /// Prepare need to call this to keep it.
        /// </summary>
        public override void Prepare(IParameter parameter)
        {
            TraceDebugInfo($"Prepare with param: {parameter}",nameof(Prepare));
            InitParam = parameter;
        }

        public override void ViewCreated()
        {
            base.ViewCreated();
            // Marks the next ViewAppearing as the first one after this view was created.
            _firstTimeCreation = true;
        }

        public virtual void ViewPostCreated()
        {
            
        }

        public override void ViewAppearing()
        {
            // ViewPostCreated runs once per view creation, before the base appearing logic.
            if (_firstTimeCreation)
            {
                _firstTimeCreation = false;
                ViewPostCreated();
            }

            base.ViewAppearing();
        }

        protected virtual void OnInitParamChanged() { }

        private bool InitParamChanged { get; set; }
        /// <summary>
        /// The flag is cleared before OnInitParamChanged runs, so later calls do nothing until
        /// InitParam is assigned again.
        /// </summary>
        public void CheckIfInitParamChanged()
        {
            if (InitParamChanged)
            {
                InitParamChanged = false;
                OnInitParamChanged();
            }
        }

        protected override void SaveStateToBundle(IMvxBundle bundle)
        {
            base.SaveStateToBundle(bundle);
            if (InitParam != null)
            {
                // Reset is called on the held parameter itself, not on a copy, before it is
                // serialized.
                InitParam.Reset();
                bundle.Data["InitParam"] = JsonConverter.SerializeObject(InitParam);
                // The full type name lets ReloadFromBundle pick the concrete type to deserialize
                // into.
                bundle.Data["InitParamType"] = InitParam.GetType().FullName;
            }
        }

        protected override void ReloadFromBundle(IMvxBundle state)
        {
            base.ReloadFromBundle(state);
            if (state.Data.ContainsKey("InitParam"))
            {
                var initParamString = state.Data["InitParam"];
                // Type.GetType with a name that has no assembly part searches only the calling
                // assembly and the core library, so parameter types are expected to live there.
                var initParamType = Type.GetType(state.Data["InitParamType"]);
                var param = JsonConverter.DeserializeObject(initParamType, initParamString) as IParameter;
                // Going through Prepare sets InitParam and marks it changed, just as on a normal
                // navigation.
                Prepare(param);
            }
        }

        public virtual void ViewCreatedAndAppStarted() { }

        public virtual void TrackScreenView() { }
    }
}
