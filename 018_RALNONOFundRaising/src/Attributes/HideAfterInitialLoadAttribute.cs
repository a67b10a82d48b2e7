/*
 * Marker attribute with no members, allowed on properties and fields only.
 */
using System;

namespace RALNONO.FundRaising.Attributes
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class HideAfterInitialLoadAttribute : Attribute
    {
    }
}
