/*
 * Shows a single badge passed in by navigation and offers a command that closes the screen.
 * Prepare pulls the badge out of a BadgeParameter and stores it in a notifying property for the
 * view to bind. Closing passes no result back to the caller.
 */
using System.Windows.Input;
using RALNONO.FundRaising.Models.Badges;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using MvvmCross.Commands;

namespace RALNONO.FundRaising.ViewModels.Badges
{
    public class BadgeDetailsViewModel : ViewModelBase
    {
        private Badge _badge;
        private ICommand _closeCommand;
        
        public string CloseText
        {
            get
            {
                return "CLOSE";
            }
        }

        public BadgeDetailsViewModel() : 
            base()
        {
            
        }

        public override void Prepare(ParameterTypes.IParameter parameter)
        {
            base.Prepare(parameter);

            // The parameter is cast with "as", so a parameter of any other type, or a null one,
            // leaves Badge null and throws nothing.
            Badge = (parameter as BadgeParameter)?.Badge;
        }

        public Badge Badge 
        {
            get => _badge;
            set
            {
                _badge = value;
                // Raising the change lets a view that is already bound show the badge set during
                // Prepare.
                RaisePropertyChanged(() => Badge);
            }
        }

        public ICommand CloseCommand
        {
            get
            {
                // The command is built on first access and then cached, so every binding shares
                // one instance.
                return _closeCommand ?? (_closeCommand = new MvxAsyncCommand(() => NavService.Close(this, null)));
            }
        }
    }
}
