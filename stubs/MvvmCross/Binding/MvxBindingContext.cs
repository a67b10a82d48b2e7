// Stand-in for MvvmCross.Binding.BindingContext (IMvxDataConsumer, IMvxBindingContext,
// IMvxBindingContextOwner, MvxBindingContext, IMvxBindingNameRegistry): a view's data context and the
// bindings that follow it, plus the default binding target name of each view type.
using System;
using System.Collections.Generic;
using MvvmCross.Binding.Bindings;

namespace MvvmCross.Binding.BindingContext
{
    public interface IMvxDataConsumer
    {
        object DataContext { get; set; }
    }

    public interface IMvxBindingContext : IMvxDataConsumer
    {
        event EventHandler DataContextChanged;

        /// <summary>Keeps the binding and gives it this context's data context, now and on every change.</summary>
        void RegisterBinding(object target, IMvxUpdateableBinding binding);

        /// <summary>Disposes every registered binding.</summary>
        void ClearAllBindings();
    }

    public interface IMvxBindingContextOwner
    {
        IMvxBindingContext BindingContext { get; set; }
    }

    public class MvxBindingContext : IMvxBindingContext
    {
        private readonly List<KeyValuePair<object, IMvxUpdateableBinding>> _bindings =
            new List<KeyValuePair<object, IMvxUpdateableBinding>>();
        private object _dataContext;

        public MvxBindingContext() { }

        public MvxBindingContext(object dataContext)
        {
            _dataContext = dataContext;
        }

        public event EventHandler DataContextChanged;

        public object DataContext
        {
            get => _dataContext;
            set
            {
                if (ReferenceEquals(_dataContext, value))
                    return;
                _dataContext = value;
                List<KeyValuePair<object, IMvxUpdateableBinding>> bindings;
                lock (_bindings)
                    bindings = new List<KeyValuePair<object, IMvxUpdateableBinding>>(_bindings);
                foreach (var binding in bindings)
                    binding.Value.DataContext = value;
                OnDataContextChanged();
            }
        }

        protected virtual void OnDataContextChanged() => DataContextChanged?.Invoke(this, EventArgs.Empty);

        public virtual void RegisterBinding(object target, IMvxUpdateableBinding binding)
        {
            lock (_bindings)
                _bindings.Add(new KeyValuePair<object, IMvxUpdateableBinding>(target, binding));
            binding.DataContext = _dataContext;
        }

        public virtual void ClearAllBindings()
        {
            List<KeyValuePair<object, IMvxUpdateableBinding>> bindings;
            lock (_bindings)
            {
                bindings = new List<KeyValuePair<object, IMvxUpdateableBinding>>(_bindings);
                _bindings.Clear();
            }
            foreach (var binding in bindings)
                binding.Value.Dispose();
        }
    }

    /// <summary>The binding target name used when a binding names none (e.g. Text for a text view).</summary>
    public interface IMvxBindingNameRegistry
    {
        void AddOrOverwrite(Type type, string name);

        /// <summary>The name for the type or its nearest base type (or interface) that has one.</summary>
        bool TryResolveName(Type type, out string name);
    }

    public class MvxBindingNameRegistry : IMvxBindingNameRegistry
    {
        private readonly Dictionary<Type, string> _names = new Dictionary<Type, string>();

        public virtual void AddOrOverwrite(Type type, string name)
        {
            lock (_names)
                _names[type] = name;
        }

        public virtual bool TryResolveName(Type type, out string name)
        {
            lock (_names)
            {
                for (var t = type; t != null; t = t.BaseType)
                    if (_names.TryGetValue(t, out name))
                        return true;
                if (type != null)
                    foreach (var i in type.GetInterfaces())
                        if (_names.TryGetValue(i, out name))
                            return true;
            }
            name = null;
            return false;
        }
    }
}
