// Stand-in for MvvmCross.Binding.MvxBindingMode and MvvmCross.Binding.Attributes.MvxSetToNullAfterBindingAttribute.
using System;

namespace MvvmCross.Binding
{
    public enum MvxBindingMode
    {
        /// <summary>The target binding's own default mode.</summary>
        Default,
        TwoWay,
        OneWay,
        OneTime,
        OneWayToSource
    }
}

namespace MvvmCross.Binding.Attributes
{
    /// <summary>Marks a view property (e.g. DataContext) that is set to null when the view's bindings are cleared.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class MvxSetToNullAfterBindingAttribute : Attribute
    {
    }
}
