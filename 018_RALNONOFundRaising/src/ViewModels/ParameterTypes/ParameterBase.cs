/*
 * Base for navigation parameters that can be filled from URL query values and can forward to a
 * named sub-page. Assigning UrlParameterDictionary runs the virtual BuildParameterByUrlValues at
 * once, where subclasses read keys through TryParsingUrlParameter. NavigateToSubItem resolves
 * SubItem to a view model type by name, builds that view model's parameter from the same
 * dictionary when URLRouting maps one, and navigates through the MvvmCross navigation service.
 */
using MvvmCross;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace RALNONO.FundRaising.ViewModels.ParameterTypes
{
    public abstract class ParameterBase : IParameter
    {
        private Dictionary<string, string> _urlParameterDictionary;
        public virtual Dictionary<string, string> UrlParameterDictionary {
            get => _urlParameterDictionary;
            // Parsing happens inside the setter, so a null dictionary also triggers it and every
            // key then reads as absent.
            set {
                _urlParameterDictionary = value;
                BuildParameterByUrlValues();
            }
        }

        public virtual void BuildParameterByUrlValues(){ }

        /// <summary>
        /// Writes the field directly so no rebuild runs; values already parsed into subclass
        /// properties stay.
        /// </summary>
        public virtual void Reset()
        {
            SubItem = null;
            _urlParameterDictionary = null;
        }

        public virtual void NavigateToSubItem(){
            if (string.IsNullOrEmpty(SubItem)) return;
            var vmType = SubItemType;
            if (vmType == null) return;

            IParameter param;
            if (TryCreatingParameter(vmType, out param))
                Mvx.IoCProvider.Resolve<IMvxNavigationService>().Navigate(
                    (Mvx.IoCProvider.IoCConstruct(vmType) as IMvxViewModel<IParameter>),
                        param);
            else Mvx.IoCProvider.Resolve<IMvxNavigationService>().Navigate(
                (Mvx.IoCProvider.IoCConstruct(vmType) as IMvxViewModel));
        }

        public string SubItem { get; set; }


        /// <summary>
        /// The mapped type needs a parameterless constructor; handing it this dictionary starts its
        /// own URL parsing.
        /// </summary>
        public bool TryCreatingParameter(Type viewModelType, out IParameter param)
        {
            param = null;
            if (!URLRouting.PageParameterTypeLookup.ContainsKey(viewModelType)) return false;
            var parameterType = URLRouting.PageParameterTypeLookup[viewModelType];
            param = Activator.CreateInstance(parameterType) as IParameter;
            param.UrlParameterDictionary = UrlParameterDictionary;
            return true;
        }

        /// <summary>
        /// Enums parse by name or number, other types via Convert.ChangeType ("42" to int gives
        /// 42); any exception returns false with t at default.
        /// </summary>
        protected bool TryParsingUrlParameter<T>(string parameterKey, out T t){
            t = default(T);
            if (UrlParameterDictionary == null || !UrlParameterDictionary.ContainsKey(parameterKey)) return false;
            var urlParameterValue = UrlParameterDictionary[parameterKey];
            try{
                if (typeof(T).GetTypeInfo().IsEnum) {
                    t = (T)Enum.Parse(typeof(T), urlParameterValue);
                    return true;
                }
                t = (T)Convert.ChangeType(urlParameterValue, typeof(T));
                return true;
            } catch {
                return false;
            }
        }

        /// <summary>
        /// Appends "ViewModel", so "Donations" looks up DonationsViewModel; null if no such type is
        /// registered.
        /// </summary>
        private Type SubItemType {
            get {
                if (string.IsNullOrEmpty(SubItem)) return null;
                Type tryingToGetViewModelType;
                if (!Mvx.IoCProvider.Resolve<IMvxViewModelByNameLookup>()
                    .TryLookupByName($"{SubItem}ViewModel", out tryingToGetViewModelType)) return null;
                return tryingToGetViewModelType;
            }
        }
    }
}
