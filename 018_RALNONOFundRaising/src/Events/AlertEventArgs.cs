/*
 * Event data for an alert: the constructor fills the title and message, and each subclass fixes
 * its own accept and cancel button text.
 */
using System;
using Xamarin.Essentials;

namespace RALNONO.FundRaising.Events
{
    public abstract class AlertEventArgs : EventArgs
    {
        protected AlertEventArgs(string title, string message)
        {
            Title = title;
            Message = message;
        }

        public abstract string Accept { get; }
        public abstract string Cancel { get; }

        public string Title { get; set; }
        public string Message { get; set; }
    }
}
