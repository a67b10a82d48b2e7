/*
 * Paged list of child view models that exposes its pages as an IList and answers next, previous
 * and default-page queries by position. When KeepFirst is true, the last page stays pinned at the
 * end: Add inserts before it, and Clear keeps only that page. CurrentIndex is stored separately
 * and is not checked against the list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using RALNONO.FundRaising.Interfaces;

namespace RALNONO.FundRaising.ViewModels
{
    public abstract class ListViewModel<TViewModel> : ViewModelBase, IList<IPagedViewModel>, IMvxWithIndexPageViewModel where TViewModel : IPagedViewModel
    {

        public IList<IPagedViewModel> PageViewModels { get; } = new List<IPagedViewModel>();

        protected abstract bool KeepFirst { get; }


        public int PageCount => Count;

        private int _currentIndex;
        public int CurrentIndex
        {
            get => _currentIndex;
            set
            {
                _currentIndex = value;
                OnCurrentIndexChanged();
                RaisePropertyChanged(() => CurrentIndex);
            }
        }
        protected virtual void OnCurrentIndexChanged()
        {
        }
        public IPagedViewModel GetDefaultViewModel()
        {
            // Throws when there are no pages, so at least one page must be added first.
            return PageViewModels.First();
        }

        public IPagedViewModel GetNextViewModel(IPagedViewModel currentViewModel)
        {
            // A page that is not in the list gives index -1, so next returns the first page and
            // previous returns null. Example: with three pages and the current one at index 2,
            // nextIndex is 3, which exceeds 2, so the result is null.
            int nextIndex = GetIndexOf(currentViewModel) + 1;
            return nextIndex > PageCount - 1 ? null : PageViewModels[nextIndex];
        }

        public IPagedViewModel GetPreviousViewModel(IPagedViewModel currentViewModel)
        {
            int previousIndex = GetIndexOf(currentViewModel) - 1;
            return previousIndex < 0 ? null : PageViewModels[previousIndex];
        }

        private int GetIndexOf(IPagedViewModel currentViewModel)
        {
            return PageViewModels.IndexOf(currentViewModel);
        }

        public IPagedViewModel this[int index] { get => PageViewModels[index]; set => PageViewModels[index] = PageViewModels[index] = value; }
        public bool IsReadOnly => false;

        public int Count => PageViewModels.Count;

        public int IndexOf(IPagedViewModel item)
        {
            return PageViewModels.IndexOf(item);
        }

        public void Insert(int index, IPagedViewModel item)
        {
            PageViewModels.Insert(index, item);
        }

        public void RemoveAt(int index)
        {
            PageViewModels.RemoveAt(index);
        }

        public void Add(IPagedViewModel item)
        {
            // Example: with KeepFirst and pages [A, L], Add(B) inserts at index 1, giving [A, B,
            // L]. On an empty list the insert index is -1 and Insert throws.
            if (KeepFirst)
            {
                PageViewModels.Insert(PageCount - 1, item);
            }
            else
            {
                PageViewModels.Add(item);
            }
        }

        public void Clear()
        {
            if (KeepFirst)
            {
                // Needs a non-empty list, since Last throws otherwise. The pinned final page is
                // put back as the only page.
                IPagedViewModel location = PageViewModels.Last();
                PageViewModels.Clear(); // remove peer to peer fundraisers
                PageViewModels.Add(location);
            }
            else
            {
                PageViewModels.Clear();

            }
        }

        public bool Contains(IPagedViewModel item)
        {
            return PageViewModels.Contains(item);
        }

        public void CopyTo(IPagedViewModel[] array, int arrayIndex)
        {
            PageViewModels.CopyTo(array, arrayIndex);
        }

        public bool Remove(IPagedViewModel item)
        {
            return PageViewModels.Remove(item);
        }

        public IEnumerator<IPagedViewModel> GetEnumerator()
        {
            return PageViewModels.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
