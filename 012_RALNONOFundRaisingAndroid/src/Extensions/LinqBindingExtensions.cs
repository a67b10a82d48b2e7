using System;
using System.ComponentModel;
using System.Linq.Expressions;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Bindings;

namespace RALNONO.FundRaising.Android.Extensions
{
    public static class LinqBindingExtensions
    {
        /// <summary>
        /// One-way binding from a property of source to an action: the action runs once with the
        /// current value and again whenever source raises PropertyChanged for that property (or
        /// for all properties). The binding is kept in the owner's binding context, so it ends when
        /// the owner clears its bindings. A null source binds nothing.
        /// </summary>
        public static void AddLinqBinding<TSource, TValue>(this IMvxBindingContextOwner owner, TSource source,
            Expression<Func<TSource, TValue>> property, Action<TValue> onChanged)
        {
            if (source == null)
                return;

            var binding = new LinqBinding<TSource, TValue>(source, property, onChanged);
            owner.BindingContext.RegisterBinding(owner, binding);
            binding.Update();
        }

        private class LinqBinding<TSource, TValue> : IMvxUpdateableBinding
        {
            private readonly TSource _source;
            private readonly string _propertyName;
            private readonly Func<TSource, TValue> _getter;
            private Action<TValue> _onChanged;

            public LinqBinding(TSource source, Expression<Func<TSource, TValue>> property, Action<TValue> onChanged)
            {
                _source = source;
                _getter = property.Compile();
                _onChanged = onChanged;
                _propertyName = PropertyName(property.Body);

                if (_source is INotifyPropertyChanged inpc)
                    inpc.PropertyChanged += OnPropertyChanged;
            }

            // A cast such as vm => (bool)vm.Flag wraps the member access in a conversion.
            private static string PropertyName(Expression body)
            {
                while (body is UnaryExpression unary)
                    body = unary.Operand;

                return (body as MemberExpression)?.Member.Name;
            }

            private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == _propertyName)
                    Update();
            }

            public void Update()
            {
                _onChanged?.Invoke(_getter(_source));
            }

            /// <summary>
            /// The source is fixed when the binding is made, so a new data context changes nothing.
            /// </summary>
            public object DataContext { get; set; }

            public void Dispose()
            {
                if (_source is INotifyPropertyChanged inpc)
                    inpc.PropertyChanged -= OnPropertyChanged;
                _onChanged = null;
            }
        }
    }
}
