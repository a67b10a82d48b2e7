// Stand-in for MvvmCross's Android binding context (MvvmCross.Platforms.Android.Binding.BindingContext:
// IMvxLayoutInflaterHolder, IMvxAndroidBindingContext, MvxAndroidBindingContext, the BindingInflate
// extensions and MvxAndroidBindingContextHelpers.Current): BindingInflate inflates a layout through the
// Android stand-in's inflater and binds every inflated view that has an MvxBind attribute
// ("Text Email; Click LoginCommand") to this context's data context.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using Android.Views;
using Microsoft.Extensions.Logging;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Logging;
using MvvmCross.Platforms.Android.Binding;

namespace MvvmCross.Platforms.Android.Binding.BindingContext
{
    public interface IMvxLayoutInflaterHolder
    {
        LayoutInflater LayoutInflater { get; }
    }

    public interface IMvxAndroidBindingContext : IMvxBindingContext
    {
        IMvxLayoutInflaterHolder LayoutInflaterHolder { get; set; }

        View BindingInflate(int resourceId, ViewGroup viewGroup);

        View BindingInflate(int resourceId, ViewGroup viewGroup, bool attachToRoot);
    }

    public class MvxAndroidBindingContext : MvxBindingContext, IMvxAndroidBindingContext
    {
        private readonly Context _droidContext;

        public MvxAndroidBindingContext(Context droidContext, IMvxLayoutInflaterHolder layoutInflaterHolder, object source = null)
            : base(source)
        {
            _droidContext = droidContext;
            LayoutInflaterHolder = layoutInflaterHolder;
        }

        public IMvxLayoutInflaterHolder LayoutInflaterHolder { get; set; }

        private readonly List<object> _targets = new List<object>();

        public override void RegisterBinding(object target, MvvmCross.Binding.Bindings.IMvxUpdateableBinding binding)
        {
            lock (_targets)
                if (target != null && !_targets.Contains(target))
                    _targets.Add(target);
            base.RegisterBinding(target, binding);
        }

        /// <summary>Disposes the bindings, then sets the bound views' [MvxSetToNullAfterBinding] properties (e.g. DataContext) to null.</summary>
        public override void ClearAllBindings()
        {
            base.ClearAllBindings();
            object[] targets;
            lock (_targets)
            {
                targets = _targets.ToArray();
                _targets.Clear();
            }
            foreach (var target in targets)
                foreach (var property in target.GetType().GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))
                    if (property.CanWrite && property.GetIndexParameters().Length == 0 &&
                        property.IsDefined(typeof(MvvmCross.Binding.Attributes.MvxSetToNullAfterBindingAttribute), true))
                    {
                        try
                        {
                            property.SetValue(target, null);
                        }
                        catch (Exception e)
                        {
                            MvxLogHost.Default.LogWarning(e, "Could not clear {Property} of {View}", property.Name, target.GetType().Name);
                        }
                    }
        }

        public virtual View BindingInflate(int resourceId, ViewGroup viewGroup) =>
            BindingInflate(resourceId, viewGroup, viewGroup != null);

        public virtual View BindingInflate(int resourceId, ViewGroup viewGroup, bool attachToRoot)
        {
            var inflater = LayoutInflaterHolder?.LayoutInflater
                ?? LayoutInflater.From(_droidContext ?? viewGroup?.Context ?? global::Android.App.ActivityManagerStandIn.CurrentContext);
            return MvxBindingInflation.Inflate(this, () => inflater.Inflate(resourceId, viewGroup, attachToRoot));
        }
    }

    public static class MvxAndroidBindingContextHelpers
    {
        /// <summary>The binding context whose BindingInflate is running on this thread, if any.</summary>
        public static IMvxAndroidBindingContext Current() => MvxBindingInflation.CurrentContext;

        public static View BindingInflate(this IMvxBindingContextOwner owner, int resourceId, ViewGroup viewGroup) =>
            AndroidContextOf(owner).BindingInflate(resourceId, viewGroup);

        public static View BindingInflate(this IMvxBindingContextOwner owner, int resourceId, ViewGroup viewGroup, bool attachToRoot) =>
            AndroidContextOf(owner).BindingInflate(resourceId, viewGroup, attachToRoot);

        private static IMvxAndroidBindingContext AndroidContextOf(IMvxBindingContextOwner owner) =>
            owner.BindingContext as IMvxAndroidBindingContext
            ?? throw new MvvmCross.Exceptions.MvxException("BindingInflate needs an IMvxAndroidBindingContext, not " + owner.BindingContext?.GetType().Name);
    }
}

namespace MvvmCross.Platforms.Android.Binding
{
    using MvvmCross.Platforms.Android.Binding.BindingContext;

    /// <summary>Collects the views an inflation creates (the inflater's ViewInflated event) and binds their MvxBind attributes.</summary>
    internal static class MvxBindingInflation
    {
        private sealed class Frame
        {
            public IMvxAndroidBindingContext Context;
            public readonly List<(View View, LayoutAttributeSet Attrs)> Views = new List<(View, LayoutAttributeSet)>();
        }

        [ThreadStatic]
        private static Stack<Frame> _frames;

        private static bool _hooked;
        private static readonly object HookLock = new object();

        public static IMvxAndroidBindingContext CurrentContext =>
            _frames != null && _frames.Count > 0 ? _frames.Peek().Context : null;

        private static void EnsureHooked()
        {
            lock (HookLock)
            {
                if (_hooked)
                    return;
                LayoutInflater.ViewInflated += OnViewInflated;
                _hooked = true;
            }
        }

        private static void OnViewInflated(View view, LayoutAttributeSet attrs)
        {
            var frames = _frames;
            if (frames == null || frames.Count == 0 || attrs == null)
                return;
            frames.Peek().Views.Add((view, attrs));
        }

        public static View Inflate(IMvxAndroidBindingContext context, Func<View> inflate)
        {
            EnsureHooked();
            var frames = _frames ??= new Stack<Frame>();
            var frame = new Frame { Context = context };
            frames.Push(frame);
            View root;
            try
            {
                root = inflate();
            }
            finally
            {
                frames.Pop();
            }
            // Bindings are made only after the whole layout has been inflated and attached.
            // MvvmCross binds each view as its factory creates it. So here, with attachToRoot, the
            // views are already in the parent before any binding is set.
            foreach (var (view, attrs) in frame.Views)
            {
                // Only the MvxBind attribute is read here, so MvxLang attributes stay unbound in
                // this stub, unlike MvvmCross, which binds them too.
                var bind = attrs.GetRaw("MvxBind");
                if (string.IsNullOrWhiteSpace(bind))
                    continue;
                foreach (var description in MvxBindingDescriptionParser.Parse(bind))
                {
                    try
                    {
                        context.RegisterBinding(view, MvxTextPathBinding.Create(view, description));
                    }
                    catch (Exception e)
                    {
                        MvxLogHost.Default.LogWarning(e, "Binding {Binding} on {View} failed", bind, view.GetType().Name);
                    }
                }
            }
            return root;
        }
    }
}
