/*
 * Abstract base for tab-switch hints. Each subclass names the tab's view model type and a Track
 * label, and Key is built from that type's name.
 */
using System;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.Presentation
{
    public abstract class ShowTabHintBase : MvxPresentationHint
    {
        public const string KeyShowTutorial = "ShowTutorial";
        public const string TriggeredFromTeamLink = "TriggeredFromTeamLink";
        public abstract Type TabViewModelType { get; }
        public abstract string Track { get; }
        /// <summary>
        /// Type.ToString gives the namespace-qualified name, so a DonationsViewModel target yields
        /// its full name; a null type yields "".
        /// </summary>
        public virtual string Key => TabViewModelType != null ? TabViewModelType.ToString() : "";
        public virtual string TriggeredFrom => string.Empty;

        public IParameter Param { get; protected set; }

        protected ShowTabHintBase() : base(null)
        {
        }
    }
}
