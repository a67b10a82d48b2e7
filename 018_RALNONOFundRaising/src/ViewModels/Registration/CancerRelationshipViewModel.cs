/*
 * Child registration view model for the cancer-connection question. Its validation comes entirely
 * from Selected, and ShowError mirrors whether that validation fails. ShowError refreshes when
 * validation display is requested and, while the view is on screen, on each selection change.
 */
using System;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Models;

namespace RALNONO.FundRaising.ViewModels.Registration
{
    [Navigation(IsChild = true)]
    public class CancerRelationshipViewModel : ChildViewModel
    {
        public CancerRelationshipSelectedEnum Selected { get; } = new CancerRelationshipSelectedEnum();

        private bool _showError;

        public override ValidationErrors ValidationErrors => Selected.ValidationErrors;

        public bool ShowError
        {
            get => _showError;
            set
            {
                _showError = value;
                RaisePropertyChanged(() => ShowError);
            }
        }
        public override void SetShowValidationErrors()
        {
            base.SetShowValidationErrors();
            ShowError = !ValidationErrors.Valid;
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // Subscribed here and removed in ViewDisappeared, so repeated appearances do not stack
            // handlers.
            Selected.SelectionChanged += CancerRelationship_SelectionChange;
        }

        public override void ViewDisappeared()
        {
            base.ViewDisappeared();
            Selected.SelectionChanged -= CancerRelationship_SelectionChange;
        }
        public override void Clear()
        {

        }
        private void CancerRelationship_SelectionChange(object sender, EventArgs e)
        {
            // Re-evaluates on every change, so the error hides as soon as a real choice is made.
            ShowError = !ValidationErrors.Valid;
        }

    }
}
