// Stand-in for MvvmCross.Views.IMvxViewsContainer and its implementation: the map from view model
// types to the view types that show them, filled by the platform setup.
using System;
using System.Collections.Generic;

namespace MvvmCross.Views
{
    public interface IMvxViewsContainer
    {
        void Add(Type viewModelType, Type viewType);

        /// <summary>The view type for the view model type, or null when none is known.</summary>
        Type GetViewType(Type viewModelType);
    }

    public class MvxViewsContainer : IMvxViewsContainer
    {
        private readonly Dictionary<Type, Type> _viewTypes = new Dictionary<Type, Type>();

        public virtual void Add(Type viewModelType, Type viewType)
        {
            lock (_viewTypes)
                _viewTypes[viewModelType] = viewType;
        }

        public virtual Type GetViewType(Type viewModelType)
        {
            if (viewModelType == null)
                return null;
            lock (_viewTypes)
                return _viewTypes.TryGetValue(viewModelType, out var viewType) ? viewType : null;
        }
    }
}
