/*
 * Alert titled Server Error that shows the exception's own message; a null exception throws.
 */
using System;
using Acr.UserDialogs;

namespace RALNONO.FundRaising.Dialogs
{
    public class AlertException : AlertConfig
    {
        public AlertException(Exception ex)
        {
            Message = ex.Message;
            Title = "Server Error";
        }
    }
}
