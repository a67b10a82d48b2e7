/*
 * Base for tabbed screens whose tabs are keyed by an enum. The tab list is built lazily by the
 * subclass's CreateTabs on first read. ShowTabsAsync walks that list in order, constructing each
 * tab's host through the IoC container and awaiting its first page before moving on to the next.
 * CancelShowTabs cancels the token that the latest ShowTabsAsync run handed to its hosts.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using MvvmCross;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.ViewModels
{
	public abstract class TabbedViewModelBase<TEnum> : HasEventViewModel, ITabs<TEnum> where TEnum : Enum
	{
		private readonly IMvxViewModelByNameLookup _mvxViewModelByNameLookup;
		protected ITabHelper TabHelper { get; }

		abstract internal List<Tab<TEnum>> CreateTabs();

		protected TabbedViewModelBase(IEventRepository eventRepostory, ITabHelper tabHelper, IMvxViewModelByNameLookup mvxViewModelByNameLookup) : base(eventRepostory)
		{
			TabHelper = tabHelper;
			_mvxViewModelByNameLookup = mvxViewModelByNameLookup;
		}

		private List<Tab<TEnum>> _tabs;

		public List<Tab<TEnum>> Tabs
		{
			get => _tabs ?? (_tabs = CreateTabs());
			set
			{
				_tabs = value;
				RaisePropertyChanged(() => Tabs);
			}
		}

		private CancellationTokenSource _ctsShowTabs; 
		public virtual void CancelShowTabs()
		{
			_ctsShowTabs?.Cancel();
			_ctsShowTabs = null;
		}

		/// <summary>
		/// Used when navigating to the home with a passed url param and use it as initial loading for host view models with child view models
		/// </summary>
		public virtual async Task ShowTabsAsync(UrlParameter urlParameter = null)
		{
			// Kept in the field so CancelShowTabs can cancel this run; every host in the run
			// receives the same token.
			var cts = _ctsShowTabs = new CancellationTokenSource();
			foreach (var tab in Tabs)
			{
				var host = Mvx.IoCProvider.IoCConstruct(tab.HostViewModelType) as IHost;

				var ct = cts.Token;

				if (urlParameter != null)
				{
					// Only the host whose type matches the looked-up name gets the URL parameter:
					// a TabToBeSelected of "Donations" looks up "DonationsHostViewModel". If the
					// lookup finds nothing, every host gets null.
					_mvxViewModelByNameLookup.TryLookupByName(urlParameter.TabToBeSelected + "HostViewModel", out var hostType);
					var destParam = host.GetType() == hostType ? urlParameter : null;
					await host?.ShowFirstAsync(destParam, ct);
				}
				else
				{
					await host?.ShowFirstAsync(null, ct);
				}
			}
		}


	}
}
