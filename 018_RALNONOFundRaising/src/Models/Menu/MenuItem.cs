/*
 * Base view model for all menu entries. The enum option each subclass returns drives its title and
 * icon through the enum description helpers, and subclasses supply a command, an optional URL or
 * HTML content, and visibility rules.
 */
using System;
using System.Threading.Tasks;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels;

namespace RALNONO.FundRaising.Models.Menu
{
    public abstract class MenuItem : ViewModelBase, IMenuItem
    {
        private bool _hidden;

        public abstract Enum MenuOption { get; }

        /// <summary>
        /// The default visibility check changes nothing and completes at once. Subclasses that
        /// return true from EvaluateVisibility override it.
        /// </summary>
        public virtual Task EvaluateVisiblityAsync(EventViewModel selectedEvent)
        {
            return Task.FromResult(0);
        }

        public string Title => EnumHelper.GetEnumDescription(this.MenuOption);

        public string IconName => EnumHelper.GetEnumDescriptionOther(this.MenuOption);

        /// <summary>
        /// Menu Item execution command
        /// Bool: whether to proceed with using default navigation action after clicking on menu item
        /// </summary>
        public virtual Func<ViewModelBase, EventViewModel, Task<bool>> Command { get; set; }

        public virtual string Url => string.Empty; // default

        public virtual string Html => string.Empty; // default

        public virtual bool Hidden
        {
            get => this._hidden;
            // Only subclasses can hide or show an item, and each change raises property-changed so
            // bound views update.
            protected set
            {
                this._hidden = value;
                this.RaisePropertyChanged(() => this.Hidden);
            }
        }

        public virtual bool EvaluateVisibility => false;
    }
}
