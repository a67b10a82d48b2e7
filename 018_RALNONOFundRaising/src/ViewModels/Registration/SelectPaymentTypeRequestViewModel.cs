/*
 * Lets the user choose whether a payment request for an already chosen payment type goes out by
 * email or by text message. Prepare takes the type from a PaymentTypeParameter, and each command
 * navigates to DonationViewModel with a new parameter carrying that type and the chosen channel.
 */
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using System.Threading.Tasks;
using System.Windows.Input;

namespace RALNONO.FundRaising.ViewModels.Registration
{
	[Navigation(null)]
	public class SelectPaymentTypeRequestViewModel : ViewModelBase, ITitle, ITrackingInfo
	{
		private readonly IMvxNavigationService _navService;

		/// <summary>
		/// All three tracking values are the same string: the payment type's description followed
		/// by " Request Options".
		/// </summary>
		public string TrackingScreenName => SelectedPaymentType.GetDesc() + " Request Options";
		public string TrackingCategory => TrackingScreenName;
		public string TrackingLabel => TrackingScreenName;
		public string Title { get; private set; }
		/// <summary>
		/// Each read builds a new command instance rather than caching one.
		/// </summary>
		public ICommand PayThroughEmailCommand => new MvxAsyncCommand(OnPayThroughEmailAsync);
		public ICommand PayThroughTextCommand => new MvxAsyncCommand(OnPayThroughTextAsync);
		public PaymentType SelectedPaymentType { get; private set; }

		public SelectPaymentTypeRequestViewModel(IMvxNavigationService navService)
		{
			_navService = navService;
		}

		/// <summary>
		/// The cast throws for any other parameter type; SelectedPaymentType must be set here
		/// before TrackingScreenName is read.
		/// </summary>
		public override void Prepare(IParameter param)
		{
			var p = (PaymentTypeParameter)param;
			SelectedPaymentType = p.PaymentType;
			Title = p.PaymentType.GetEnumDescriptionOther();
			base.Prepare(param);
		}

		private async Task OnPayThroughEmailAsync()
		{
			await _navService.Navigate<DonationViewModel, IParameter>(new PaymentTypeParameter(SelectedPaymentType, PaymentRequestType.Email));
		}

		private async Task OnPayThroughTextAsync()
		{
			await _navService.Navigate<DonationViewModel, IParameter>(new PaymentTypeParameter(SelectedPaymentType, PaymentRequestType.Text));
		}

		public string ImageNameEmail => "ic_email";

		public string ImageNameText => "ic_message";
	}
}
