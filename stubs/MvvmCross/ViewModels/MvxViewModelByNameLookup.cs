// Stand-in for MvvmCross.ViewModels.IMvxViewModelByNameLookup and its implementation: finds a view
// model type by its short or full name among the view models of the given assemblies.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MvvmCross.IoC;

namespace MvvmCross.ViewModels
{
    public interface IMvxViewModelByNameLookup
    {
        bool TryLookupByName(string name, out Type viewModelType);
    }

    public class MvxViewModelByNameLookup : IMvxViewModelByNameLookup
    {
        private readonly Dictionary<string, Type> _byName = new Dictionary<string, Type>();

        public MvxViewModelByNameLookup() { }

        public MvxViewModelByNameLookup(IEnumerable<Assembly> assemblies)
        {
            foreach (var assembly in assemblies)
                AddAll(assembly);
        }

        /// <summary>Adds every creatable IMvxViewModel type of the assembly.</summary>
        public void AddAll(Assembly assembly)
        {
            foreach (var type in assembly.CreatableTypes().Where(t => typeof(IMvxViewModel).IsAssignableFrom(t)))
                Add(type);
        }

        public void Add(Type viewModelType)
        {
            lock (_byName)
            {
                _byName[viewModelType.Name] = viewModelType;
                _byName[viewModelType.FullName] = viewModelType;
            }
        }

        public bool TryLookupByName(string name, out Type viewModelType)
        {
            lock (_byName)
                return _byName.TryGetValue(name ?? string.Empty, out viewModelType);
        }
    }
}
