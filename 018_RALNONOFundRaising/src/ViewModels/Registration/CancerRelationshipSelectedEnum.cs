/*
 * Turns the single on-screen connection-to-cancer choice into the model's list of relationship
 * types, and checks that a choice was made. A new instance starts at NotSelected, so it fails
 * validation until Selected changes. ValidationErrors defers to the base errors once a choice
 * exists, and otherwise returns one titled error.
 */
using System.Collections.Generic;
using RALNONO.FundRaising.Models;

namespace RALNONO.FundRaising.ViewModels.Registration
{
    public class CancerRelationshipSelectedEnum : SelectedEnum<CancerRelationshipTypeDevice>
    {
        public CancerRelationshipSelectedEnum()
        {
            Selected = CancerRelationshipTypeDevice.NotSelected;
        }

        internal List<CancerRelationshipType> ToList()
        {
            switch (Selected)
            {
                case CancerRelationshipTypeDevice.Caregiver:
                    return new List<CancerRelationshipType> { CancerRelationshipType.Caregiver };
                case CancerRelationshipTypeDevice.Survivor:
                    return new List<CancerRelationshipType> { CancerRelationshipType.Survivor };
                case CancerRelationshipTypeDevice.Other:
                    return new List<CancerRelationshipType> { CancerRelationshipType.Other };
                // Both expands to two entries, Survivor first and then Caregiver.
                case CancerRelationshipTypeDevice.Both:
                    return new List<CancerRelationshipType>
                    { CancerRelationshipType.Survivor, CancerRelationshipType.Caregiver };
                // NotSelected, or any other unmapped value, gives an empty list rather than null.
                default:
                    return new List<CancerRelationshipType>();
            }
        }

        protected override CancerRelationshipTypeDevice? ToRemove => CancerRelationshipTypeDevice.NotSelected;

        /// <summary>
        /// Only NotSelected counts as invalid, so any real choice, including Other, passes.
        /// </summary>
        public override bool NoValidationErrors => Selected != CancerRelationshipTypeDevice.NotSelected;

        public override ValidationErrors ValidationErrors
        {
            get
            {
                ValidationErrors results = NoValidationErrors ? base.ValidationErrors : 
                    new ValidationErrors
                    {
                        new ErrorInfoShown { Title = "Error", Message = "Please Select a Connection to Cancer."  }
                    };
                return results;
            }
        }
    }
}
