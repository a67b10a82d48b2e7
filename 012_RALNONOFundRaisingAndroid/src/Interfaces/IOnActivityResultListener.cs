using Android.App;
using Android.Content;

namespace RALNONO.FundRaising.Android.Interfaces
{
    /// <summary>
    /// Receives the activity results that BaseActivity passes on. Returning true marks the result
    /// as consumed and unregisters the listener.
    /// </summary>
    public interface IOnActivityResultListener
    {
        bool OnActivityResult(int requestCode, Result resultCode, Intent data);
    }
}
