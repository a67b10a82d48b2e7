/*
 * Base for choosing how a receipt is sent. NavigateTo builds the view model for the selected
 * method once, caches it for that method, and navigates to it with a parameter that carries the
 * focus request. Via is created on first use by the subclass's CreateVia and provides
 * DoNotReceipt, the review and clearing.
 */
using System.Collections.Generic;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using RALNONO.FundRaising.ViewModels.Registration;
using MvvmCross.Base;
using MvvmCross.ViewModels;
using Xamarin.Essentials;

namespace RALNONO.FundRaising.ViewModels
{
    public abstract class SelectedReceiptsViaBase: SelectedEnumWithTracking<Via>
    {
        private ReceiptViaViewModel _via;

        private Dictionary<Via, IMvxViewModel<IParameter, IReturnType>> _receiptVias =
            new Dictionary<Via, IMvxViewModel<IParameter, IReturnType>>();

        protected abstract ReceiptViaViewModel CreateVia();

        public void NavigateTo(bool requestFocus = false)
        {
            // The first visit to a method creates and stores its view model; later visits reuse
            // it, so what was entered there survives navigation.
            if (!_receiptVias.TryGetValue(Selected, out var receiptVia))
            {
                receiptVia = EnumHelperType.GetViewModelFromEnum(Selected);
                _receiptVias.Add(Selected, receiptVia);
            }
            NavService.Navigate((IMvxViewModel<IParameter>)receiptVia, (IParameter)new ReceiptViaMailParameter(true, requestFocus));
        }

        public bool DoNotReceipt => Via.DoNotReceipt;

        /// <summary>
        /// Empty when no receipt is wanted, otherwise the selected method's enum name, such as
        /// "Email".
        /// </summary>
        public string ReceiptType => DoNotReceipt ? string.Empty : Selected.ToString();

        protected override Via? ToRemove => Enums.Via.None;

        public ReceiptViaViewModel Via
        {
            get { return _via ?? (_via = CreateVia()); }
            set
            {
                _via = value;
                RaisePropertyChanged(() => Via);
            }
        }

        public ReceiptViaReview Review => Via.GetReview();

        public void Clear()
        {
            // Resets the selection to Email before clearing the via view model.
            Selected = Enums.Via.Email;
            Via.Clear();
        }

        public override string TrackingAction => "Receipt";
    }
}
