/*
 * Declares an internal sealed marker attribute that can be placed on classes, members, enums,
 * interfaces, structs and delegates. Its two public flags, AllMembers and Conditional, default to
 * false, and it contains no logic.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace RALNONO.FundRaising.RefitInternalGenerated
{
    [AttributeUsage (AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Delegate | AttributeTargets.Enum | AttributeTargets.Event | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Struct)]
    [ExcludeFromCodeCoverage]
    sealed class PreserveAttribute : Attribute
    {
        public bool AllMembers;
        public bool Conditional;
    }
}
