/*
 * Lists payment methods, each with a code and an action label through Description and, except
 * Cash, a view model type through Type.
 */
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.ViewModels;
using RALNONO.FundRaising.ViewModels.Registration;
using System;

namespace RALNONO.FundRaising.Enums
{
    public enum PaymentType
    {
        [Type(typeof(PayByCheckViewModel)), Description("CHQ", "Accept Check")]
        Check,

        [Description("CSH", "Cash")]
        Cash,

        [Type(typeof(PayByCardViewModel)), Description("CC", "Accept Credit Card")]
        CreditCard,

        /// <summary>
        /// PayPal, AndroidPay and ApplePay all map to PayByRequestViewModel, so the type alone does
        /// not show which of the three was chosen.
        /// </summary>
        [Type(typeof(PayByRequestViewModel)), Description("PPL", "Send PayPal Request")]
        PayPal,

        [Type(typeof(PayByRequestViewModel)), Description("DP", "Send Google Pay Request")]
        AndroidPay,

        [Type(typeof(PayByRequestViewModel)), Description("AP", "Send Apple Pay Request")]
        ApplePay
    }
}
