/*
 * Defines selectable-enum view models used for pickers and tab bars. SelectedEnum<T> lists the
 * enum's values, optionally minus one excluded value, and keeps Selected and its index in sync
 * with change hooks. Tracking subclasses send an analytics event after each change, quick-amount
 * subclasses push the chosen preset into an amount view model, and SelectedPage maps the selection
 * to a tab's view model and on iOS navigates to it.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.ViewModels.Registration
{
	public abstract class SelectedEnum<T> : ViewModelBase, IValidation where T : struct, IComparable
	{
		protected T _selected;
		public EventHandler SelectionChanged;
		private IMvxCommand _command;
		private bool _enabled = true;

		/// <summary>
		/// The base constructor reads the virtual ToRemove, so overrides must not depend on fields
		/// set in a subclass constructor, which are still unset here.
		/// </summary>
		public SelectedEnum()
		{
			if (ToRemove.HasValue)
			{
				var toRemove = ToRemove.Value;
				Items = ItemsFull.FindAll(item => !Equals(item, toRemove));
				return;
			}

			Items = ItemsFull.ToList();
		}

		public List<T> Items { get; }
		/// <summary>
		/// Builds a new list on each read, so edits to it never reach Items.
		/// </summary>
		public List<T> ItemsFull => EnumUtil.GetValues<T>().ToList();
		protected virtual T? ToRemove => null;

		public virtual int SelectedInt
		{
			// Returns -1 when Selected is absent from Items, such as a removed value.
			get => Items.IndexOf(Selected);

			set
			{
				// An index outside Items throws ArgumentOutOfRangeException.
				var item = Items[value];
				Selected = item;
			}
		}

		public T Selected
		{
			get => _selected;
			set
			{
				// prevent infinite loop
				if (Convert.ToInt32(_selected) != Convert.ToInt32(value))
				{
					// Comparison is by integer value, so assigning the current value raises
					// nothing; PreChanged sees both values before the field changes, and OnChanged
					// runs last, after the event listeners.
					PreChanged(value, _selected);
					_selected = value;
					RaisePropertyChanged(() => Selected);
					RaisePropertyChanged(() => SelectedInt);
					SelectionChanged?.Invoke(this, new EventArgs());
					OnChanged();
				}
			}
		}

		protected virtual void PreChanged(T newValue, T oldValue) { }
		protected virtual void OnChanged() { }

		public void SetShowValidationErrors() { }

		/// <summary>
		/// Completes at once; no server validation happens.
		/// </summary>
		public async Task ValidateOnServerAsync()
		{
			await Task.FromResult(0);
		}

		/// <summary>
		/// Created once on first read; its int argument is an index into Items.
		/// </summary>
		public IMvxCommand Command => _command ?? (_command = new MvxCommand<int>(SetSelected));

		protected virtual void SetSelected(int enumIndex)
		{
			Selected = Items[enumIndex];
		}

		public virtual bool NoValidationErrors => true;

		public bool Enabled
		{
			get => _enabled;
			set
			{
				_enabled = value;
				RaisePropertyChanged(() => Enabled);
			}
		}

		public virtual ValidationErrors ValidationErrors => new ValidationErrors();
	}

	/// <summary>
	/// After each change, writes the preset amount and the visibility flag into the shared amount
	/// view model, then lets the tracking base send its event, and only then notifies ShowAmount.
	/// </summary>
	public abstract class SelectedEnumQuickAmountBase<TAmount, TEnum> : SelectedEnumWithTracking<TEnum>
		where TAmount : AmountViewModelBase
		where TEnum : struct, IComparable
	{
		protected readonly TAmount Amount;

		protected SelectedEnumQuickAmountBase(TAmount amount)
		{
			Amount = amount;
		}

		protected override void OnChanged()
		{
			RaisePropertyChanged(() => EntryEnabled);

			Amount.Entry = GetAmount();
			Amount.Shown = ShowAmount;

			base.OnChanged();

			RaisePropertyChanged(() => ShowAmount);
		}

		public abstract bool EntryEnabled { get; }

		public abstract bool ShowAmount { get; }
		protected abstract decimal GetAmount();
	}

	public class SelectedEnumQuickDonationAmount : SelectedEnumQuickAmountBase<AmountViewModelBase, DonationAmount>
	{
		public SelectedEnumQuickDonationAmount(AmountViewModelBase amount) : base(amount) { }

		/// <summary>
		/// Other and NotSelected show the free-entry amount field, and OnChanged then clears its
		/// text.
		/// </summary>
		public override bool ShowAmount => Selected == DonationAmount.Other || Selected == DonationAmount.NotSelected;

		protected override void OnChanged()
		{
			base.OnChanged();
			if (Selected == DonationAmount.Other || Selected == DonationAmount.NotSelected)
			{
				Amount.Text = "";
			}
		}

		protected override decimal GetAmount()
		{
			// Passes the last computed amount to the enum's GetAmount and stores the result, so
			// TrackingLabel reports the same value.
			var x = Selected.GetAmount(_decimalAmount);
			_decimalAmount = x;
			return x;
		}

		/// <summary>
		/// NotSelected is left out of Items, so it can be assigned through Selected but not picked
		/// by index.
		/// </summary>
		protected override DonationAmount? ToRemove => DonationAmount.NotSelected;
		public override bool EntryEnabled => true;

		public override string TrackingAction => "Preset Amount";

		public override string TrackingLabel => Selected.GetAmountForTracking(_decimalAmount);

		private decimal _decimalAmount;
	}

	public class SelectedEnumQuickRegistrationAmount : SelectedEnumQuickAmountBase<KickstartAmountViewModel, FundraisingAmount>
	{
		public SelectedEnumQuickRegistrationAmount(KickstartAmountViewModel amount) : base(amount) { }
		protected override decimal GetAmount() => EnumExtensions.GetAmount(Selected);
		/// <summary>
		/// NotNow disables entry, while only Other shows the amount field.
		/// </summary>
		public override bool EntryEnabled => Selected != FundraisingAmount.NotNow;
		public override string TrackingAction => null;
		public override bool ShowAmount => Selected == FundraisingAmount.Other;
	}

	/// <summary>
	/// Sends a tracking event after the base change hooks, with the label defaulting to the enum
	/// member's name.
	/// </summary>
	public abstract class SelectedEnumWithTracking<T> : SelectedEnum<T> where T : struct, IComparable
	{
		protected SelectedEnumWithTracking() : base() { }
		protected override void OnChanged()
		{
			base.OnChanged();
			if (!TrackingAction.IsNullOrEmpty())
			{
				Tracking?.SendEvent("Donation", TrackingAction + " Selected", TrackingLabel);
			}
		}

		public abstract string TrackingAction { get; }

		public virtual string TrackingLabel => Selected.ToString();
	}

	/// <summary>
	/// Tab-bar selection over Pages; Items is trimmed to the values that appear in the given tabs.
	/// </summary>
	public class SelectedPage : SelectedEnum<Pages>
	{
		private readonly IDeviceRepository _deviceRepo;

		public SelectedPage(IDeviceRepository deviceRepo, List<Tab<Pages>> tabs)
		{
			// Assigned first because the Selected setter below can reach OnChanged, which reads
			// it.
			_deviceRepo = deviceRepo;
			// If Pages.None differs from the default value, OnChanged runs while Tabs is still
			// null, so GetViewModelForPage returns null and no navigation happens.
			Selected = Pages.None;
			Tabs = tabs;
			RemoveItemsNotInTabs();
		}

		private void RemoveItemsNotInTabs()
		{
			// Rebuilds the tab value list for each item; with no matching tabs Items ends up
			// empty.
			Items.RemoveAll(item => !Tabs.Select(tab => tab.EnumValue).ToList().Contains(item));
		}

		public IParameter Parameter { get; set; }
		public List<Tab<Pages>> Tabs { get; }
		public IMvxViewModel ViewModel => GetViewModelForPage(Selected);

		protected override void OnChanged()
		{
			base.OnChanged();
			// On other platforms a change only raises the notifications and the tracking hook.
			if (_deviceRepo.IsIos)
			{
				NavigateToSelectedPage();
			}
		}

		protected override Pages? ToRemove => Pages.None;

		private void NavigateToSelectedPage()
		{
			var viewModel = ViewModel;
			if (viewModel == null) return;
			if (Parameter == null)
			{
				NavService.Navigate(viewModel);
			}
			else
			{
				NavService.Navigate((viewModel as IMvxViewModel<IParameter>), Parameter);
			}
		}

		/// <summary>
		/// Matches the tab whose ViewModelType equals the type EnumHelperType maps the page to;
		/// null when Tabs is missing or no tab matches.
		/// </summary>
		private IMvxViewModel GetViewModelForPage(Pages page)
		{
			var tabs = Tabs;
			if (tabs == null) return null;
			var tab = tabs.FirstOrDefault(t => t.ViewModelType == EnumHelperType.GetEnumType(page));
			return tab?.ViewModel;
		}
	}
}
