/*
 * Runnable, posted by TextWatcher, that copies the current text of Editable into the address view
 * model's CurrentTextHint. Editable must be set before it runs.
 */
using Android.Text;
using Java.Lang;
using RALNONO.FundRaising.ViewModels;

namespace RALNONO.FundRaising.Android.Views.Donation.Accept
{
    public class CurrentHintRunnable : Object, IRunnable
    {
        public CurrentHintRunnable(AddressViewModel address)
        {
            Address = address;
        }

        public AddressViewModel Address { get; internal set; }

        public IEditable Editable { get; internal set; }

        public void Run()
        {
            Address.CurrentTextHint = Editable.ToString();
        }
    }
}
