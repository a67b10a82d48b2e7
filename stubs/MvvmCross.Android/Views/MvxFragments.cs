// Stand-in for MvvmCross's Android fragments (MvvmCross.Platforms.Android.Views.Fragments: IMvxFragmentView,
// MvxFragment, MvxFragment<TViewModel>, MvxDialogFragment, MvxDialogFragment<TViewModel>, the ToFragment /
// FragmentJavaName helpers; MvvmCross.DroidX.Material.MvxBottomSheetDialogFragment<TViewModel>): a fragment
// gets the view model the presenter set (or reads the request from its arguments, or builds its own),
// binds its inflated layout to it and reports its lifecycle to the view model.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.ViewModels;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace MvvmCross.Platforms.Android.Views.Fragments
{
    public interface IMvxFragmentView : IMvxBindingContextOwner, IMvxDataConsumer
    {
        IMvxViewModel ViewModel { get; set; }

        /// <summary>The tag this fragment was shown with.</summary>
        string UniqueImmutableCacheTag { get; }
    }

    public interface IMvxFragmentView<TViewModel> : IMvxFragmentView where TViewModel : class, IMvxViewModel
    {
        new TViewModel ViewModel { get; set; }
    }

    public static class MvxFragmentExtensions
    {
        /// <summary>The view as the Android fragment it is.</summary>
        public static Fragment ToFragment(this IMvxFragmentView fragmentView) => fragmentView as Fragment;

        /// <summary>The Java class name of a fragment class, as the Android runtime names it (used as its default tag).</summary>
        public static string FragmentJavaName(this Type fragmentType) => Java.Lang.Class.FromType(fragmentType).Name;

        internal const string RequestKey = "__mvxViewModelRequest";

        /// <summary>Sets the fragment's view model when none is set: from the request in its arguments, else a new one of its TViewModel.</summary>
        internal static void EnsureViewModel(IMvxFragmentView view, Fragment fragment)
        {
            if (view.ViewModel != null)
                return;
            var context = fragment.Context ?? global::Android.App.Application.Context;
            MvxAndroidSetupSingleton.EnsureSingletonAvailable(context?.ApplicationContext ?? context).EnsureInitialized();
            var vmType = MvxViewTypeFinder.FindAssociatedViewModelTypeOrNull(fragment.GetType());
            if (vmType == null || !Mvx.IoCProvider.TryResolve(out IMvxAndroidViewModelLoader loader))
                return;
            var request = MvxAndroidViewModelLoader.FromBundle(fragment.Arguments, RequestKey);
            if (request?.ViewModelType == null || !vmType.IsAssignableFrom(request.ViewModelType))
            {
                if (vmType.IsAbstract || vmType.IsInterface)
                    return;
                request = new MvxViewModelRequest(vmType);
            }
            view.ViewModel = loader.Load(request, null);
        }
    }

    public class MvxFragment : Fragment, IMvxFragmentView
    {
        private IMvxViewModel _viewModel;

        public MvxFragment()
        {
            BindingContext = new MvxAndroidBindingContext(null, new FragmentInflaterHolder(this));
        }

        protected MvxFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            BindingContext = new MvxAndroidBindingContext(null, new FragmentInflaterHolder(this));
        }

        public IMvxBindingContext BindingContext { get; set; }

        public object DataContext
        {
            get => BindingContext.DataContext;
            set => BindingContext.DataContext = value;
        }

        public virtual IMvxViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                _viewModel = value;
                DataContext = value;
                OnViewModelSet();
            }
        }

        public virtual string UniqueImmutableCacheTag => Tag;

        protected virtual void OnViewModelSet()
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            MvxFragmentExtensions.EnsureViewModel(this, this);
            ViewModel?.ViewCreated();
        }

        public override void OnStart()
        {
            base.OnStart();
            ViewModel?.ViewAppearing();
        }

        public override void OnResume()
        {
            base.OnResume();
            ViewModel?.ViewAppeared();
        }

        public override void OnPause()
        {
            ViewModel?.ViewDisappearing();
            base.OnPause();
        }

        public override void OnStop()
        {
            ViewModel?.ViewDisappeared();
            base.OnStop();
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            BindingContext?.ClearAllBindings();
        }

        public override void OnDestroy()
        {
            ViewModel?.ViewDestroy(IsRemoving || (Activity?.IsFinishing ?? true));
            base.OnDestroy();
        }
    }

    public class MvxFragment<TViewModel> : MvxFragment, IMvxFragmentView<TViewModel> where TViewModel : class, IMvxViewModel
    {
        public MvxFragment()
        {
        }

        protected MvxFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public new TViewModel ViewModel
        {
            get => (TViewModel)base.ViewModel;
            set => base.ViewModel = value;
        }
    }

    public class MvxDialogFragment : AndroidX.AppCompat.App.AppCompatDialogFragment, IMvxFragmentView
    {
        private IMvxViewModel _viewModel;

        public MvxDialogFragment()
        {
            BindingContext = new MvxAndroidBindingContext(null, new FragmentInflaterHolder(this));
        }

        protected MvxDialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            BindingContext = new MvxAndroidBindingContext(null, new FragmentInflaterHolder(this));
        }

        public IMvxBindingContext BindingContext { get; set; }

        public object DataContext
        {
            get => BindingContext.DataContext;
            set => BindingContext.DataContext = value;
        }

        public virtual IMvxViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                _viewModel = value;
                DataContext = value;
                OnViewModelSet();
            }
        }

        public virtual string UniqueImmutableCacheTag => Tag;

        protected virtual void OnViewModelSet()
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            MvxFragmentExtensions.EnsureViewModel(this, this);
            ViewModel?.ViewCreated();
        }

        public override void OnStart()
        {
            base.OnStart();
            ViewModel?.ViewAppearing();
        }

        public override void OnResume()
        {
            base.OnResume();
            ViewModel?.ViewAppeared();
        }

        public override void OnPause()
        {
            ViewModel?.ViewDisappearing();
            base.OnPause();
        }

        public override void OnStop()
        {
            ViewModel?.ViewDisappeared();
            base.OnStop();
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            BindingContext?.ClearAllBindings();
        }

        public override void OnDestroy()
        {
            ViewModel?.ViewDestroy(true);
            base.OnDestroy();
        }
    }

    public class MvxDialogFragment<TViewModel> : MvxDialogFragment, IMvxFragmentView<TViewModel> where TViewModel : class, IMvxViewModel
    {
        public MvxDialogFragment()
        {
        }

        protected MvxDialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public new TViewModel ViewModel
        {
            get => (TViewModel)base.ViewModel;
            set => base.ViewModel = value;
        }
    }

    /// <summary>Gives a fragment's binding context the inflater of the fragment's context.</summary>
    internal sealed class FragmentInflaterHolder : IMvxLayoutInflaterHolder
    {
        private readonly Fragment _fragment;

        public FragmentInflaterHolder(Fragment fragment) => _fragment = fragment;

        public LayoutInflater LayoutInflater =>
            LayoutInflater.From(_fragment.Context ?? global::Android.App.ActivityManagerStandIn.CurrentContext);
    }
}

namespace MvvmCross.DroidX.Material
{
    using MvvmCross.Platforms.Android.Views;
    using MvvmCross.Platforms.Android.Views.Fragments;

    public class MvxBottomSheetDialogFragment : Google.Android.Material.BottomSheet.BottomSheetDialogFragment, IMvxFragmentView
    {
        private IMvxViewModel _viewModel;

        public MvxBottomSheetDialogFragment()
        {
            BindingContext = new MvxAndroidBindingContext(null, new FragmentInflaterHolder(this));
        }

        protected MvxBottomSheetDialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            BindingContext = new MvxAndroidBindingContext(null, new FragmentInflaterHolder(this));
        }

        public IMvxBindingContext BindingContext { get; set; }

        public object DataContext
        {
            get => BindingContext.DataContext;
            set => BindingContext.DataContext = value;
        }

        public virtual IMvxViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                _viewModel = value;
                DataContext = value;
                OnViewModelSet();
            }
        }

        public virtual string UniqueImmutableCacheTag => Tag;

        protected virtual void OnViewModelSet()
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            MvxFragmentExtensions.EnsureViewModel(this, this);
            ViewModel?.ViewCreated();
        }

        public override void OnStart()
        {
            base.OnStart();
            ViewModel?.ViewAppearing();
        }

        public override void OnStop()
        {
            ViewModel?.ViewDisappeared();
            base.OnStop();
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            BindingContext?.ClearAllBindings();
        }

        public override void OnDestroy()
        {
            ViewModel?.ViewDestroy(true);
            base.OnDestroy();
        }
    }

    public class MvxBottomSheetDialogFragment<TViewModel> : MvxBottomSheetDialogFragment, IMvxFragmentView<TViewModel>
        where TViewModel : class, IMvxViewModel
    {
        public MvxBottomSheetDialogFragment()
        {
        }

        protected MvxBottomSheetDialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public new TViewModel ViewModel
        {
            get => (TViewModel)base.ViewModel;
            set => base.ViewModel = value;
        }
    }
}
