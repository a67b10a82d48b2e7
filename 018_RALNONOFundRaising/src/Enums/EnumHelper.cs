/*
 * Reads attribute data off enum members by reflection. EnumHelper returns a member's Description
 * or DescriptionOther text and falls back to the member name. EnumHelperType returns the Type from
 * a TypeAttribute and can construct that type through the MvvmCross container as a view model.
 * Both helpers look up the field whose name equals value.ToString() and use only the first
 * matching attribute.
 */
using System;
using System.Reflection;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using MvvmCross;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.Enums
{
    public static class EnumHelper
    {
        public static string GetEnumDescription(this Enum value)
        {
            return GetEnumDescription(value, GetDescription);
        }

        public static string GetEnumDescriptionOther(this Enum value)
        {
            return GetEnumDescription(value, GetDescriptionOther);
        }

        private static string GetEnumDescription(Enum value, Func<DescriptionAttribute[], string> getEnumDesc)
        {
            // GetField returns null for a value with no single named member, such as an undefined
            // number or a combined flags value, and this line then throws NullReferenceException.
            var attributes = (DescriptionAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);

            // GetCustomAttributes gives an empty array when nothing matches, so the Length check
            // is what triggers the fallback to the member name.
            if (attributes == null || attributes.Length==0)
                return value.ToString();

            return getEnumDesc(attributes);
        }

        private static string GetDescription(DescriptionAttribute[] attributes)
        {
            return attributes[0].Description;
        }

        private static string GetDescriptionOther(DescriptionAttribute[] attributes)
        {
            // DescriptionOther is null when the one-argument constructor was used, so this can
            // return null instead of the member name.
            return attributes[0].DescriptionOther;
        }
    }

    public static class EnumHelperType
    {
        public static Type GetEnumType(this Enum value)
        {
            return GetEnumType(value, GetType);
        }

        public static IMvxViewModel<IParameter, IReturnType> GetViewModelFromEnum(this Enum value)
        {
            // The is-pattern gives null when there is no TypeAttribute, and the as-cast gives null
            // when the constructed object does not implement the view model interface with these
            // parameter types.
            return GetEnumType(value, GetType) is Type type ? Mvx.IoCProvider.IoCConstruct(type) as IMvxViewModel<IParameter, IReturnType> : null;
        }

        private static Type GetEnumType(Enum value, Func<TypeAttribute[], Type> getEnumType)
        {
            var attributes = (TypeAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(TypeAttribute), false);

            // Unlike the description lookup, a missing attribute gives null here instead of a
            // fallback.
            if (attributes == null || attributes.Length == 0)
                return null;

            return getEnumType(attributes);
        }

        private static Type GetType(TypeAttribute[] attributes)
        {
            return attributes[0].Type;
        }
    }
}
