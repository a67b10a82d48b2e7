/*
 * Abstract view model that is a parent and also a child, holding its parent reference and leaving
 * Clear to subclasses.
 */
using RALNONO.FundRaising.Interfaces;
using SQLite;

namespace RALNONO.FundRaising.ViewModels.Registration
{
    public abstract class ParentAndChildViewModel : ParentViewModelBase, IChildViewModel
    {
        #region IChildViewModel implementation

        private ViewModelBase _parent;

        /// <summary>
        /// Excluded from SQLite mapping, so the parent is not stored as a column.
        /// </summary>
        [Ignore]
        public virtual ViewModelBase Parent
        {
            set => _parent = value;
            get => _parent;
        }

        public abstract void Clear();
        #endregion

    }
}
