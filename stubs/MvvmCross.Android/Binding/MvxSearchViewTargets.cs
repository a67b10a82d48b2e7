// Stand-in for the "Query" target binding MvvmCross gives the AppCompat SearchView:
// the bound text is written into the search box without submitting, and the text typed there goes back to the source.
using System;
using MvvmCross.Binding;
using MvvmCross.Binding.Bindings.Target;
using SearchView = AndroidX.AppCompat.Widget.SearchView;

namespace MvvmCross.Platforms.Android.Binding.Target
{
    /// <summary>"Query" of a SearchView: two-way.</summary>
    public class MvxSearchViewQueryTextTargetBinding : MvxTargetBinding
    {
        private bool _subscribed;

        public MvxSearchViewQueryTextTargetBinding(SearchView target) : base(target)
        {
        }

        private SearchView View => Target as SearchView;

        public override Type TargetValueType => typeof(string);

        public override MvxBindingMode DefaultMode => MvxBindingMode.TwoWay;

        public override void SetValue(object value) => View?.SetQuery(value as string ?? Convert.ToString(value), false);

        public override void SubscribeToEvents()
        {
            var view = View;
            if (view == null || _subscribed)
                return;
            view.QueryTextChange += OnQueryTextChange;
            _subscribed = true;
        }

        private void OnQueryTextChange(object sender, SearchView.QueryTextChangeEventArgs e) => FireValueChanged(e.NewText);

        protected override void Dispose(bool isDisposing)
        {
            if (_subscribed && View is SearchView view)
                view.QueryTextChange -= OnQueryTextChange;
            _subscribed = false;
            base.Dispose(isDisposing);
        }
    }
}
