/*
 * Bindable state of a loading overlay: text, a cancel action and command, and flags telling the
 * view whether loading, text or cancel apply.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;

namespace RALNONO.FundRaising.Interfaces
{
	public interface ILoadingParams : IMvxNotifyPropertyChanged
	{
		Action OnCancel { get; set; }

		string Text { get; set; }

		void Cancel();

		bool IsLoading { get; }

		bool HasText { get; }

		IMvxCommand CancelCommand { get; }

		bool HasCancel { get; }
	}
}
