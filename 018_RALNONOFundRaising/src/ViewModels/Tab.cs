/*
 * Describes one tab chosen by an enum value: the title comes from that value's description, the
 * icon names from the lowercased title, and the view type from the tab helper.
 */
using System;
using System.Linq;
using System.Reflection;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.ViewModels
{
	public abstract class Tab<TEnum> : ITab where TEnum : Enum
	{
		private readonly ITabHelper _tabHelper;

		public abstract Type HostViewModelType { get; }
		public abstract TEnum EnumValue { get; }

		protected Tab(ITabHelper tabHelper) => _tabHelper = tabHelper;
		/// <summary>
		/// Takes the first generic argument of the host's base class, so a host deriving from
		/// Base&lt;X&gt; yields X.
		/// </summary>
		public virtual Type ViewModelType => HostViewModelType.GetTypeInfo().BaseType.GenericTypeArguments.First();
		public string Title => EnumValue.GetEnumDescription();
		public virtual string IconPrefix => Title.ToLowerInvariant();
		public virtual string IconName => IconPrefix;
		public Type ViewType => _tabHelper.GetViewType(this);
		public IMvxViewModel ViewModel { get; internal set; }
	}
}
