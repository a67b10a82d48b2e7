// Stand-in for MvvmCross.ViewModels.MvxNotifyPropertyChanged / IMvxNotifyPropertyChanged:
// INotifyPropertyChanged with RaisePropertyChanged helpers, raised through the main-thread dispatcher.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using MvvmCross.Base;

namespace MvvmCross.ViewModels
{
    public interface IMvxNotifyPropertyChanged : INotifyPropertyChanged
    {
        Task RaisePropertyChanged<T>(Expression<Func<T>> property);

        Task RaisePropertyChanged([CallerMemberName] string whichProperty = "");

        Task RaisePropertyChanged(PropertyChangedEventArgs changedArgs);
    }

    public abstract class MvxNotifyPropertyChanged : MvxMainThreadDispatchingObject, IMvxNotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Raises for the property named by the lambda, e.g. () => Name.</summary>
        public Task RaisePropertyChanged<T>(Expression<Func<T>> property) =>
            RaisePropertyChanged(PropertyName(property));

        public virtual Task RaisePropertyChanged([CallerMemberName] string whichProperty = "") =>
            RaisePropertyChanged(new PropertyChangedEventArgs(whichProperty));

        /// <summary>Raises with an empty name, which tells listeners every property may have changed.</summary>
        public virtual Task RaiseAllPropertiesChanged() =>
            RaisePropertyChanged(new PropertyChangedEventArgs(string.Empty));

        public virtual Task RaisePropertyChanged(PropertyChangedEventArgs changedArgs)
        {
            if (PropertyChanged == null)
                return Task.CompletedTask;
            // This stub always goes through the main-thread dispatcher, whereas MvvmCross raises
            // the event directly when ShouldAlwaysRaiseInpcOnUserInterfaceThread() returns false.
            return AsyncDispatcher.ExecuteOnMainThreadAsync(() => PropertyChanged?.Invoke(this, changedArgs), false);
        }

        /// <summary>Stores the value and raises PropertyChanged when it differs; true if it changed.</summary>
        protected virtual bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            // Unlike MvvmCross, this SetProperty raises no PropertyChanging before storing the new
            // value.
            if (EqualityComparer<T>.Default.Equals(storage, value))
                return false;
            storage = value;
            RaisePropertyChanged(propertyName);
            return true;
        }

        private static string PropertyName<T>(Expression<Func<T>> property)
        {
            var body = property.Body;
            if (body is UnaryExpression unary)
                body = unary.Operand;
            if (body is MemberExpression member)
                return member.Member.Name;
            throw new ArgumentException("The expression must name a property, e.g. () => Name", nameof(property));
        }
    }
}
