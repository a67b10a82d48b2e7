/*
 * Abstract base for registration view models that hang off a parent, with Parent excluded from
 * SQLite columns by the Ignore attribute.
 */
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Interfaces;
using SQLite;

namespace RALNONO.FundRaising.ViewModels.Registration
{
    public abstract class ChildViewModel : ViewModelBaseEntries, IChildViewModel
    {
        private ViewModelBase _parent;

        public abstract void Clear();

        [SQLite.Ignore]
        public ViewModelBase Parent
        {
            get => _parent;
            set
            {
                _parent = value;
                // Only LoadingParams is announced here; bindings on Parent itself receive no
                // change event.
                RaisePropertyChanged(() => LoadingParams);
            }
        }

    }
}
