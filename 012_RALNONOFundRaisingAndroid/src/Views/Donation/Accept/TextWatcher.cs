/*
 * Debounces typing in the address field. Each text change cancels the pending CurrentHintRunnable
 * and reposts it 2000 ms later, so the hint is written once typing pauses.
 */
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using Java.Lang;
using RALNONO.FundRaising.ViewModels;

namespace RALNONO.FundRaising.Android.Views.Donation.Accept
{
    public class TextWatcher : Object, ITextWatcher
    {
        private readonly CurrentHintRunnable _runnable;
        private readonly Handler _handler;

        public TextWatcher(AddressViewModel address, Handler handler)
        {
            _runnable = new CurrentHintRunnable(address);
            _handler = handler;
        }

        public bool Bypass { get; set; }

        public void AfterTextChanged(IEditable s)
        {
            if (Bypass)
            {
                // With Bypass on, a pending update is only cancelled and none is posted; this is
                // used around programmatic SetText.
                _handler.RemoveCallbacks(_runnable);
            }
            else
            {
                // The same runnable instance is reused so that RemoveCallbacks finds it.
                // Keystrokes at 0, 500 and 900 ms lead to one run at about 2900 ms, which reads
                // the live text at that moment.
                _runnable.Editable = s;
                _handler.RemoveCallbacks(_runnable);
                _handler.PostDelayed(_runnable, 2000);
            }
        }

        /// <summary>
        /// Left empty; the method exists only because ITextWatcher requires it.
        /// </summary>
        public void BeforeTextChanged(ICharSequence s, int start, int count, int after)
        {
        }

        public void OnTextChanged(ICharSequence s, int start, int before, int count)
        {
        }
    }
}
