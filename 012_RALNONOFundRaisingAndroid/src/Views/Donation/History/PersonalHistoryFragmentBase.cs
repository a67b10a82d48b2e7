/*
 * Base that the personal and team donor history pages derive from. It sets the personal row and
 * empty layouts and keeps swipe enabled. It also adds a second empty-view text line bound to
 * EmptyLine2.
 */
using System.Collections.ObjectModel;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Plugin.Visibility;

namespace RALNONO.FundRaising.Android.Views.Donation.History;

public abstract class PersonalHistoryFragmentBase<TViewModel, TResponse, TRecord, TCollection> :
	HistoryFragment<TViewModel, TResponse, TRecord, TCollection>
	where TViewModel : HistoriesViewModel<TResponse, TRecord, TCollection>
	where TResponse : Response, new()
	where TRecord : Record, new()
	where TCollection : ObservableCollection<TRecord>, new() {
	protected override int ItemTemplateId => Resource.Layout.list_item_personal_histori_item;

	protected override int EmptyLayoutId => Resource.Layout.item_personal_history_empty;

	protected override void CreateEmptyBindings(View emptyView) {
		base.CreateEmptyBindings(emptyView);
		
		// The base call keeps the visibility and first-line bindings; this adds only the second
		// line.
		var set = this.CreateBinding(emptyView.FindViewById<TextView>(Resource.Id.no_data_line2))
			.For(v => v.Text).To<PersonalHistoriesViewModel>(vm => vm.EmptyLine2);
		set.Apply();
	}

	public override bool DisableSwipe => false;
}
