/*
 * Abstract Android base for share channels. Each subclass implements Send against an activity, and
 * StartActivity turns a missing handler into a false result.
 */
using Android.Content;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Sharing;

namespace RALNONO.FundRaising.Android.Sharing
{
    public abstract class Share : ShareBase
    {
        protected Share(MessageTemplateDetail messageTemplateDetail) : base(messageTemplateDetail) { }

        public abstract void Send(global::Android.App.Activity activity);

        /// <summary>
        /// Returns false only for ActivityNotFoundException; any other exception from StartActivity
        /// propagates to the caller.
        /// </summary>
        protected static bool StartActivity(Context activity, Intent intent)
        {
            try
            {
                activity.StartActivity(intent);
            }
            catch (ActivityNotFoundException)
            {
                return false;
            }

            return true;
        }
    }
}
