/*
 * Builds the fixed list of five payment options, in display order. Each option is a
 * PaymentTypeViewModel created through the IoC container and given a title, a PaymentType and an
 * icon name.
 */
using System.Collections.ObjectModel;
using RALNONO.FundRaising.Enums;
using MvvmCross;

namespace RALNONO.FundRaising.ViewModels
{
    public class AcceptPaymentTypes : ObservableCollection<PaymentTypeViewModel>
    {
        public AcceptPaymentTypes()
        {
            Add(Create("CREDIT CARD", PaymentType.CreditCard, "payment_card"));
            Add(Create("CHECK", PaymentType.Check, "payment_check"));
            // PayPal, Android Pay and Apple Pay get empty titles, so only their icon and type
            // identify them.
            Add(Create("", PaymentType.PayPal, "payment_paypal"));
            Add(Create("", PaymentType.AndroidPay, "payment_android"));
            Add(Create("", PaymentType.ApplePay, "payment_apple"));
        }

        PaymentTypeViewModel Create(string title, PaymentType PaymentType, string iconName)
        {
            PaymentTypeViewModel singleton = Mvx.IoCProvider.IoCConstruct<PaymentTypeViewModel>();
            singleton.Title = title;
            singleton.PaymentType = PaymentType;
            singleton.IconName = iconName;
            return singleton;
        }
    }
}
