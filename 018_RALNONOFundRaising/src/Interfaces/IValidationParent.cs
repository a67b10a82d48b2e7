/*
 * Validation that also holds its child validations as a list of IValidation.
 */
using System.Collections.Generic;

namespace RALNONO.FundRaising.Interfaces
{
    public interface IValidationParent : IValidation
    {
        List<IValidation> ChildValidations { get; }
    }
}
