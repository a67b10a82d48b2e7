// Stand-in for the MvvmCross binding target side (MvvmCross.Binding.Bindings.Target: IMvxTargetBinding,
// MvxTargetBinding, MvxTargetBinding<TTarget,TValue>, MvxPropertyInfoTargetBinding): what a binding
// writes the source value into, and which reports changes made on the target (for two-way bindings).
using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;

namespace MvvmCross.Binding.Bindings.Target
{
    public class MvxTargetChangedEventArgs : EventArgs
    {
        public MvxTargetChangedEventArgs(object value)
        {
            Value = value;
        }

        public object Value { get; }
    }

    public interface IMvxTargetBinding : IDisposable
    {
        Type TargetValueType { get; }

        MvxBindingMode DefaultMode { get; }

        void SetValue(object value);

        /// <summary>Starts raising ValueChanged for changes made on the target.</summary>
        void SubscribeToEvents();

        event EventHandler<MvxTargetChangedEventArgs> ValueChanged;
    }

    /// <summary>Holds its target weakly, so a binding does not keep a view alive.</summary>
    public abstract class MvxTargetBinding : IMvxTargetBinding
    {
        private readonly WeakReference<object> _target;

        protected MvxTargetBinding(object target)
        {
            _target = new WeakReference<object>(target);
        }

        protected object Target => _target.TryGetTarget(out var target) ? target : null;

        public abstract Type TargetValueType { get; }

        public virtual MvxBindingMode DefaultMode => MvxBindingMode.OneWay;

        public abstract void SetValue(object value);

        public virtual void SubscribeToEvents() { }

        public event EventHandler<MvxTargetChangedEventArgs> ValueChanged;

        protected virtual void FireValueChanged(object newValue) =>
            ValueChanged?.Invoke(this, new MvxTargetChangedEventArgs(newValue));

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool isDisposing) { }

        /// <summary>
        /// Makes a bound value fit the target's type: as is when it fits, null as the type's default,
        /// text via ToString, enums by name or number, other convertibles by Convert.ChangeType.
        /// </summary>
        public static object MakeSafeValue(Type targetType, object value)
        {
            if (targetType == null || targetType == typeof(object))
                return value;
            if (value == null)
                return targetType.IsValueType && Nullable.GetUnderlyingType(targetType) == null
                    ? Activator.CreateInstance(targetType) : null;
            if (targetType.IsInstanceOfType(value))
                return value;
            var type = Nullable.GetUnderlyingType(targetType) ?? targetType;
            if (type == typeof(string))
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            if (type.IsEnum)
                return value is string name ? Enum.Parse(type, name, true) : Enum.ToObject(type, value);
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(type))
                return Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
            return value;
        }
    }

    public abstract class MvxTargetBinding<TTarget, TValue> : MvxTargetBinding where TTarget : class
    {
        protected MvxTargetBinding(TTarget target) : base(target) { }

        protected new TTarget Target => base.Target as TTarget;

        public override Type TargetValueType => typeof(TValue);

        /// <summary>Hands the value, made to fit TValue, to SetValueImpl while the target is alive.</summary>
        public override void SetValue(object value)
        {
            var target = Target;
            if (target != null)
                SetValueImpl(target, (TValue)MakeSafeValue(typeof(TValue), value));
        }

        protected abstract void SetValueImpl(TTarget target, TValue value);
    }

    /// <summary>
    /// Writes a public property of the target by reflection; when the target raises PropertyChanged
    /// for that property it reports the new value.
    /// </summary>
    public class MvxPropertyInfoTargetBinding : MvxTargetBinding
    {
        private readonly PropertyInfo _property;
        private bool _subscribed;

        public MvxPropertyInfoTargetBinding(object target, PropertyInfo property) : base(target)
        {
            _property = property;
        }

        public override Type TargetValueType => _property.PropertyType;

        public override MvxBindingMode DefaultMode => MvxBindingMode.OneWay;

        public override void SetValue(object value)
        {
            var target = Target;
            if (target != null && _property.CanWrite)
                _property.SetValue(target, MakeSafeValue(_property.PropertyType, value));
        }

        public override void SubscribeToEvents()
        {
            if (!_subscribed && Target is INotifyPropertyChanged inpc)
            {
                inpc.PropertyChanged += OnTargetPropertyChanged;
                _subscribed = true;
            }
        }

        private void OnTargetPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == _property.Name && _property.CanRead)
                FireValueChanged(_property.GetValue(sender));
        }

        protected override void Dispose(bool isDisposing)
        {
            if (_subscribed && Target is INotifyPropertyChanged inpc)
                inpc.PropertyChanged -= OnTargetPropertyChanged;
            _subscribed = false;
            base.Dispose(isDisposing);
        }
    }
}
