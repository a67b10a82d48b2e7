// Stand-in for MvvmCross.ViewModels.MvxPresentationHint: a request to the view presenter to change
// what is shown, handed over by IMvxNavigationService.ChangePresentation.
namespace MvvmCross.ViewModels
{
    public abstract class MvxPresentationHint
    {
        protected MvxPresentationHint(IMvxBundle body = null)
        {
            Body = body ?? new MvxBundle();
        }

        public IMvxBundle Body { get; }
    }
}
