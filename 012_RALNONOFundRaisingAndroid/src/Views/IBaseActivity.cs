using RALNONO.FundRaising.Android.Interfaces;

namespace RALNONO.FundRaising.Android.Views
{
    /// <summary>
    /// An activity that passes its results on to registered listeners.
    /// </summary>
    public interface IBaseActivity
    {
        void AddOnActivityResultListener(IOnActivityResultListener listener);

        void RemoveOnActivityResultListener(IOnActivityResultListener listener);
    }
}
