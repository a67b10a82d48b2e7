// Stand-in for MvvmCross.Presenters.Attributes.IMvxPresentationAttribute / MvxBasePresentationAttribute:
// the base of the platform's presentation attributes put on view classes.
using System;

namespace MvvmCross.Presenters.Attributes
{
    public interface IMvxPresentationAttribute
    {
        Type ViewType { get; set; }

        Type ViewModelType { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public abstract class MvxBasePresentationAttribute : Attribute, IMvxPresentationAttribute
    {
        public Type ViewType { get; set; }

        public Type ViewModelType { get; set; }
    }
}
