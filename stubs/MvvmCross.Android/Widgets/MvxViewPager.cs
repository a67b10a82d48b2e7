// Stand-in for MvvmCross's view pager adapter (MvvmCross.Platforms.Android.Views.ViewPager:
// MvxViewPagerFragmentInfo, MvxCachingFragmentStatePagerAdapter): one fragment per page info, created with
// the page's view model (the instance of an instance request, else one built for the request), added to the
// pager's container under the page's tag, and detached (kept) when the page goes away.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Views;
using AndroidX.ViewPager.Widget;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvvmCross.ViewModels;
using Fragment = AndroidX.Fragment.App.Fragment;
using FragmentManager = AndroidX.Fragment.App.FragmentManager;
using FragmentTransaction = AndroidX.Fragment.App.FragmentTransaction;

namespace MvvmCross.Platforms.Android.Views.ViewPager
{
    public class MvxViewPagerFragmentInfo
    {
        public MvxViewPagerFragmentInfo(string title, string tag, Type fragmentType, MvxViewModelRequest request)
        {
            Title = title;
            Tag = tag;
            FragmentType = fragmentType;
            Request = request;
        }

        public string Title { get; set; }

        public string Tag { get; }

        public Type FragmentType { get; }

        public MvxViewModelRequest Request { get; }
    }

    public class MvxCachingFragmentStatePagerAdapter : PagerAdapter
    {
        private readonly Context _context;
        private FragmentTransaction _transaction;

        public MvxCachingFragmentStatePagerAdapter(Context context, FragmentManager fragmentManager, List<MvxViewPagerFragmentInfo> fragmentsInfo)
        {
            _context = context;
            FragmentManager = fragmentManager;
            FragmentsInfo = fragmentsInfo ?? new List<MvxViewPagerFragmentInfo>();
        }

        protected FragmentManager FragmentManager { get; }

        public List<MvxViewPagerFragmentInfo> FragmentsInfo { get; }

        public override int Count => FragmentsInfo.Count;

        protected virtual string GetTag(int position) => FragmentsInfo[position].Tag;

        public override Java.Lang.ICharSequence GetPageTitleFormatted(int position) =>
            new Java.Lang.String(FragmentsInfo[position].Title ?? string.Empty);

        /// <summary>Creates the page's fragment and hands it the page's view model.</summary>
        public virtual Fragment GetItem(int position)
        {
            var info = FragmentsInfo[position];
            var fragment = (Fragment)Activator.CreateInstance(info.FragmentType);
            if (fragment is IMvxFragmentView view && view.ViewModel == null && info.Request != null)
            {
                if (info.Request is MvxViewModelInstanceRequest instanceRequest && instanceRequest.ViewModelInstance != null)
                    view.ViewModel = instanceRequest.ViewModelInstance;
                else if (Mvx.IoCProvider.TryResolve(out IMvxAndroidViewModelLoader loader))
                    view.ViewModel = loader.Load(info.Request, null);
            }
            return fragment;
        }

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            var tag = GetTag(position);
            _transaction ??= FragmentManager.BeginTransaction();
            var existing = FragmentManager.FindFragmentByTag(tag);
            if (existing != null)
            {
                if (existing.IsDetached)
                    _transaction.Attach(existing);
                return existing;
            }
            var fragment = GetItem(position);
            _transaction.Add(container.Id, fragment, tag);
            return fragment;
        }

        /// <summary>The page's fragment is detached, so it comes back with its state.</summary>
        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            if (!(@object is Fragment fragment))
                return;
            _transaction ??= FragmentManager.BeginTransaction();
            _transaction.Detach(fragment);
        }

        /// <summary>
        /// Commits the page changes; when the pager is not on screen yet (set up while its host's view is built), or
        /// an earlier change of this adapter still waits, they run on the next main-loop turn, in order.
        /// </summary>
        public override void FinishUpdate(ViewGroup container)
        {
            var transaction = _transaction;
            _transaction = null;
            if (transaction == null)
                return;
            if (container.IsAttachedToWindow && _waiting == 0)
                transaction.CommitAllowingStateLoss();
            else
            {
                _waiting++;
                global::Android.App.ActivityManagerStandIn.Post(() =>
                {
                    _waiting--;
                    if (!FragmentManager.IsDestroyed)
                        transaction.CommitAllowingStateLoss();
                });
            }
        }

        private int _waiting;

        public override bool IsViewFromObject(View view, Java.Lang.Object @object) => (@object as Fragment)?.View == view;

        public override IParcelable SaveState() => null;
    }
}
