// Stand-in for MvvmCross's full binding (MvvmCross.Binding.Bindings.MvxFullBinding): joins a source path
// on the data context, an optional value converter and a target binding, and keeps them in step.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Input;
using Microsoft.Extensions.Logging;
using MvvmCross.Base;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Binding.ValueConverters;
using MvvmCross.Converters;
using MvvmCross.Logging;

namespace MvvmCross.Binding.Bindings
{
    /// <summary>
    /// Built here from a ready-made target binding and source path, with a null target binding
    /// giving an inert binding; MvvmCross's MvxFullBinding instead takes a binding request, creates
    /// both parts itself and logs a warning when no target binding can be made.
    /// </summary>
    public class MvxFullBinding : IMvxUpdateableBinding
    {
        private readonly IMvxTargetBinding _targetBinding;
        private readonly MvxSourcePath _sourcePath;
        private readonly IMvxValueConverter _converter;
        private readonly object _converterParameter;
        private readonly bool _hasCommandParameter;
        private readonly object _commandParameter;
        private readonly MvxBindingMode _mode;
        private readonly List<Action> _unwatch = new List<Action>();
        private object _dataContext;
        private object _leafOwner;
        private bool _updatingTarget;
        private bool _disposed;

        /// <param name="targetBinding">null makes an inert binding (e.g. no target of that name).</param>
        public MvxFullBinding(IMvxTargetBinding targetBinding, MvxSourcePath sourcePath, IMvxValueConverter converter,
            object converterParameter, MvxBindingMode mode, bool hasCommandParameter, object commandParameter)
        {
            _targetBinding = targetBinding;
            _sourcePath = sourcePath;
            _converter = converter;
            _converterParameter = converterParameter;
            _hasCommandParameter = hasCommandParameter;
            _commandParameter = commandParameter;
            _mode = mode == MvxBindingMode.Default ? targetBinding?.DefaultMode ?? MvxBindingMode.OneWay : mode;
            if (_targetBinding != null && (_mode == MvxBindingMode.TwoWay || _mode == MvxBindingMode.OneWayToSource))
            {
                _targetBinding.ValueChanged += OnTargetValueChanged;
                _targetBinding.SubscribeToEvents();
            }
        }

        public object DataContext
        {
            get => _dataContext;
            set
            {
                _dataContext = value;
                Refresh();
            }
        }

        private void Refresh()
        {
            Unwatch();
            if (_disposed || _targetBinding == null)
                return;
            var observe = _mode == MvxBindingMode.OneWay || _mode == MvxBindingMode.TwoWay;
            var found = _sourcePath.TryEvaluate(_dataContext, observe ? Watch : (Action<object, string>)null, out var value, out _leafOwner);
            if (_mode == MvxBindingMode.OneWayToSource)
                return;
            // A path that cannot be resolved pushes null here because this stub has no fallback
            // value, whereas MvvmCross bindings can name a FallbackValue for that case.
            if (!found)
                value = null;
            PushToTarget(value);
        }

        private void PushToTarget(object sourceValue)
        {
            var value = sourceValue;
            if (_converter != null)
                value = _converter.Convert(value, _targetBinding.TargetValueType, _converterParameter, CultureInfo.CurrentUICulture);
            if (value == MvxBindingConstant.UnsetValue)
                return;
            if (_hasCommandParameter && value is ICommand command)
                value = new MvxWrappingCommand(command, _commandParameter);
            MvxMainThreadAsyncDispatcher.Current.ExecuteOnMainThreadAsync(() =>
            {
                _updatingTarget = true;
                try
                {
                    _targetBinding.SetValue(value);
                }
                catch (Exception e)
                {
                    MvxLogHost.Default.LogWarning(e, "Binding to {Path} could not set the target", _sourcePath.Text);
                }
                finally
                {
                    _updatingTarget = false;
                }
            });
        }

        private void OnTargetValueChanged(object sender, MvxTargetChangedEventArgs e)
        {
            if (_updatingTarget || _disposed)
                return;
            var value = e.Value;
            if (_converter != null)
                value = _converter.ConvertBack(value, null, _converterParameter, CultureInfo.CurrentUICulture);
            if (value == MvxBindingConstant.UnsetValue)
                return;
            if (_leafOwner == null)
                _sourcePath.TryEvaluate(_dataContext, null, out _, out _leafOwner);
            try
            {
                _sourcePath.SetLeaf(_leafOwner, value);
            }
            catch (Exception ex)
            {
                MvxLogHost.Default.LogWarning(ex, "Binding to {Path} could not set the source", _sourcePath.Text);
            }
        }

        private void Watch(object source, string propertyName)
        {
            if (source is INotifyPropertyChanged inpc)
            {
                PropertyChangedEventHandler handler = (s, e) =>
                {
                    if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == propertyName)
                        Refresh();
                };
                inpc.PropertyChanged += handler;
                _unwatch.Add(() => inpc.PropertyChanged -= handler);
            }
            if (propertyName == "Item[]" && source is INotifyCollectionChanged incc)
            {
                NotifyCollectionChangedEventHandler handler = (s, e) => Refresh();
                incc.CollectionChanged += handler;
                _unwatch.Add(() => incc.CollectionChanged -= handler);
            }
        }

        private void Unwatch()
        {
            foreach (var unwatch in _unwatch)
                unwatch();
            _unwatch.Clear();
        }

        public void Dispose()
        {
            if (_disposed)
                return;
            _disposed = true;
            Unwatch();
            if (_targetBinding != null)
            {
                _targetBinding.ValueChanged -= OnTargetValueChanged;
                _targetBinding.Dispose();
            }
        }
    }
}
