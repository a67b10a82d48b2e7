// Stand-in for MvvmCross.ViewModels.MvxObservableCollection<T>: an ObservableCollection the views bind to.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace MvvmCross.ViewModels
{
    public class MvxObservableCollection<T> : ObservableCollection<T>
    {
        public MvxObservableCollection() { }

        public MvxObservableCollection(IEnumerable<T> items) : base(items) { }
    }
}
