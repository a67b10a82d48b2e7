/*
 * Associates a Type with a member; EnumHelperType reads it from enum fields.
 */
using System;

namespace RALNONO.FundRaising.Attributes
{
    public class TypeAttribute : Attribute
    {
        public TypeAttribute(Type type)
        {
            Type = type;
        }

        public Type Type { get; set; }
    }
}
