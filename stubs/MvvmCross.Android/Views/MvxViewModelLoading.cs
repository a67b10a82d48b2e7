// Stand-in for the MvvmCross Android view model plumbing (IMvxAndroidViewModelLoader, IMvxChildViewModelCache,
// the view type finder and the view model loader): a presenter puts the view model navigation built into a
// cache and its key into the intent (or fragment arguments); the view takes it back from there, or, when
// started without one, builds its view model through the IoC container and runs Prepare/Initialize.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.OS;
using Microsoft.Extensions.Logging;
using MvvmCross.Logging;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace MvvmCross.Platforms.Android.Views
{
    /// <summary>View models handed over to views that are not created yet, by key.</summary>
    public interface IMvxChildViewModelCache
    {
        int Cache(IMvxViewModel viewModel);

        bool Exists(Type viewModelType);

        IMvxViewModel Get(int index);

        void Remove(int index);
    }

    public class MvxChildViewModelCache : IMvxChildViewModelCache
    {
        private readonly Dictionary<int, IMvxViewModel> _cache = new Dictionary<int, IMvxViewModel>();
        private int _next = 1;

        public int Cache(IMvxViewModel viewModel)
        {
            lock (_cache)
            {
                var key = _next++;
                _cache[key] = viewModel;
                return key;
            }
        }

        public bool Exists(Type viewModelType)
        {
            lock (_cache)
                return _cache.Values.Any(v => v.GetType() == viewModelType);
        }

        public IMvxViewModel Get(int index)
        {
            lock (_cache)
                return _cache.TryGetValue(index, out var vm) ? vm : null;
        }

        public void Remove(int index)
        {
            lock (_cache)
                _cache.Remove(index);
        }
    }

    /// <summary>Keeps the view model of an activity that saves its state, so the instance recreated from that state gets it back.</summary>
    public interface IMvxSingleViewModelCache
    {
        void Cache(IMvxViewModel viewModel, Bundle bundle);

        IMvxViewModel GetAndClear(Bundle bundle);
    }

    /// <summary>Holds the most recently saved view models (a few, newest kept), each under the key written into its bundle.</summary>
    public class MvxSingleViewModelCache : IMvxSingleViewModelCache
    {
        private const string BundleCacheKey = "__mvxVMCacheKey";
        private const int Capacity = 8;
        private readonly List<KeyValuePair<int, IMvxViewModel>> _entries = new List<KeyValuePair<int, IMvxViewModel>>();
        private int _nextKey;

        public void Cache(IMvxViewModel viewModel, Bundle bundle)
        {
            if (bundle == null || viewModel == null)
                return;
            lock (_entries)
            {
                var key = ++_nextKey;
                _entries.Add(new KeyValuePair<int, IMvxViewModel>(key, viewModel));
                if (_entries.Count > Capacity)
                    _entries.RemoveAt(0);
                bundle.PutInt(BundleCacheKey, key);
            }
        }

        public IMvxViewModel GetAndClear(Bundle bundle)
        {
            if (bundle == null || !bundle.ContainsKey(BundleCacheKey))
                return null;
            var key = bundle.GetInt(BundleCacheKey);
            lock (_entries)
            {
                var index = _entries.FindIndex(e => e.Key == key);
                if (index < 0)
                    return null;
                var viewModel = _entries[index].Value;
                _entries.RemoveAll(e => ReferenceEquals(e.Value, viewModel));
                return viewModel;
            }
        }
    }

    public interface IMvxAndroidViewModelLoader
    {
        IMvxViewModel Load(Intent intent, IMvxBundle savedState, Type viewModelTypeHint);

        IMvxViewModel Load(MvxViewModelRequest request, IMvxBundle savedState);
    }

    public class MvxAndroidViewModelLoader : IMvxAndroidViewModelLoader
    {
        public const string ExtrasKey = "MvxLaunchData";
        public const string SubViewModelKey = "MvxSubViewModelKey";

        public virtual IMvxViewModel Load(Intent intent, IMvxBundle savedState, Type viewModelTypeHint)
        {
            if (intent != null && intent.HasExtra(SubViewModelKey))
            {
                var key = intent.GetIntExtra(SubViewModelKey, 0);
                var cache = Mvx.IoCProvider.Resolve<IMvxChildViewModelCache>();
                var cached = cache.Get(key);
                if (cached != null)
                {
                    cache.Remove(key);
                    return cached;
                }
            }
            MvxViewModelRequest request = null;
            var text = intent?.GetStringExtra(ExtrasKey);
            if (!string.IsNullOrEmpty(text))
                request = Deserialize(text);
            if (request?.ViewModelType == null || (viewModelTypeHint != null && !viewModelTypeHint.IsAssignableFrom(request.ViewModelType)))
            {
                if (viewModelTypeHint == null || viewModelTypeHint.IsAbstract || viewModelTypeHint.IsInterface)
                    return null;
                request = new MvxViewModelRequest(viewModelTypeHint);
            }
            return Load(request, savedState);
        }

        /// <summary>The instance of an instance request; otherwise builds the view model and runs its lifecycle start.</summary>
        public virtual IMvxViewModel Load(MvxViewModelRequest request, IMvxBundle savedState)
        {
            if (request is MvxViewModelInstanceRequest instanceRequest && instanceRequest.ViewModelInstance != null)
                return instanceRequest.ViewModelInstance;
            var viewModel = (IMvxViewModel)Mvx.IoCProvider.IoCConstruct(request.ViewModelType);
            if (request.PresentationValues != null && request.PresentationValues.Count > 0)
                viewModel.Init(new MvxBundle(request.PresentationValues));
            if (savedState != null)
                viewModel.ReloadState(savedState);
            viewModel.Prepare();
            viewModel.InitializeTask = MvxNotifyTask.Create(viewModel.Initialize,
                e => MvxLogHost.Default.LogError(e, "Initialize of {ViewModel} failed", viewModel.GetType().Name));
            return viewModel;
        }

        internal static MvxViewModelRequest Deserialize(string text)
        {
            try
            {
                var serializer = Mvx.IoCProvider.TryResolve(out IMvxNavigationSerializer s) ? s : new MvxNavigationSerializer();
                return serializer.Serializer.DeserializeObject<MvxViewModelRequest>(text);
            }
            catch (Exception e)
            {
                MvxLogHost.Default.LogWarning(e, "A view model request could not be read");
                return null;
            }
        }

        /// <summary>Reads the request the presenter put into a fragment's arguments.</summary>
        internal static MvxViewModelRequest FromBundle(Bundle bundle, string key)
        {
            var text = bundle?.GetString(key);
            return string.IsNullOrEmpty(text) ? null : Deserialize(text);
        }
    }

    /// <summary>Finds the view model type a view class shows: the TViewModel of the Mvx view base it derives from.</summary>
    public static class MvxViewTypeFinder
    {
        private static readonly Type[] GenericViewBases =
        {
            typeof(MvxActivity<>),
            typeof(Fragments.MvxFragment<>),
            typeof(Fragments.MvxDialogFragment<>),
            typeof(MvvmCross.DroidX.Material.MvxBottomSheetDialogFragment<>),
        };

        public static Type FindAssociatedViewModelTypeOrNull(Type viewType)
        {
            for (var t = viewType; t != null && t != typeof(object); t = t.BaseType)
                if (t.IsGenericType && GenericViewBases.Contains(t.GetGenericTypeDefinition()))
                {
                    var vm = t.GetGenericArguments()[0];
                    return vm.IsGenericParameter ? null : vm;
                }
            return null;
        }

        /// <summary>
        /// For a view of an abstract view model, the concrete one named after the view: its name without the
        /// Fragment, Activity or View postfix, plus "ViewModel" (PersonalPhotoFragment shows PersonalPhotoViewModel).
        /// </summary>
        private static Type NamedViewModelOrNull(Type viewType, Type baseViewModel)
        {
            var name = System.Text.RegularExpressions.Regex.Replace(viewType.Name, "(Fragment|Activity|View)$", "") + "ViewModel";
            return baseViewModel.Assembly.GetTypes().FirstOrDefault(t => t.Name == name && !t.IsAbstract && baseViewModel.IsAssignableFrom(t));
        }

        /// <summary>Every concrete view class of the assembly with the concrete view model it shows.</summary>
        public static IEnumerable<(Type ViewModelType, Type ViewType)> FindViews(Assembly assembly)
        {
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types.Where(t => t != null).ToArray();
            }
            foreach (var type in types)
            {
                if (type.IsAbstract || type.ContainsGenericParameters)
                    continue;
                var vm = FindAssociatedViewModelTypeOrNull(type);
                if (vm != null && !vm.IsInterface && !vm.IsAbstract)
                    yield return (vm, type);
                else if (vm != null && NamedViewModelOrNull(type, vm) is Type named)
                    yield return (named, type);
            }
        }
    }
}
