/*
 * Lets code await a WebView callback: whatever value Android reports, the wrapped task source
 * completes with true.
 */
using System;

using Android.Webkit;
using System.Threading.Tasks;
using Java.Lang;
using Exception = Java.Lang.Exception;

namespace RALNONO.FundRaising.Android.Services
{
    public class CookiesRemoved : Java.Lang.Object, IValueCallback
    {
        TaskCompletionSource<bool> _tcs;

        public CookiesRemoved(TaskCompletionSource<bool> tcs)
        {
            _tcs = tcs;
        }

        public void OnReceiveValue(Java.Lang.Object value)
        {
            _tcs.SetResult(true);
        }
    }
}
