// Stand-in for MvvmCross's MvxViewModelExtensions.CallBundleMethods: calls a view model's public methods of
// a given name with values taken from a bundle.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace MvvmCross.ViewModels
{
    public static class MvxViewModelExtensions
    {
        /// <summary>
        /// Calls each public instance method with that name: one taking a single IMvxBundle gets the
        /// bundle; others get each parameter from the bundle value of the same name (converted to
        /// the parameter type), or its default when the bundle has none.
        /// </summary>
        public static void CallBundleMethods(this IMvxViewModel viewModel, string methodName, IMvxBundle bundle)
        {
            if (viewModel == null || bundle == null)
                return;
            var methods = viewModel.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => m.Name == methodName && !m.IsGenericMethodDefinition);
            foreach (var method in methods)
            {
                var parameters = method.GetParameters();
                object[] args;
                if (parameters.Length == 1 && typeof(IMvxBundle).IsAssignableFrom(parameters[0].ParameterType))
                    args = new object[] { bundle };
                else
                    args = parameters.Select(p => ValueFor(p, bundle)).ToArray();
                method.Invoke(viewModel, args);
            }
        }

        private static object ValueFor(ParameterInfo parameter, IMvxBundle bundle)
        {
            var type = Nullable.GetUnderlyingType(parameter.ParameterType) ?? parameter.ParameterType;
            if (!bundle.Data.TryGetValue(parameter.Name, out var text) || text == null)
                return parameter.HasDefaultValue ? parameter.DefaultValue
                    : type.IsValueType ? Activator.CreateInstance(parameter.ParameterType) : null;
            if (type == typeof(string))
                return text;
            if (type.IsEnum)
                return Enum.Parse(type, text, true);
            if (type == typeof(Guid))
                return Guid.Parse(text);
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }
    }
}
