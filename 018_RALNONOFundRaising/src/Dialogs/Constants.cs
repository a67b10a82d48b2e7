/*
 * Gathers dialog button and title captions as const strings; Ok renders as upper-case OK, while
 * the others use title case.
 */
namespace RALNONO.FundRaising.Dialogs
{
    public static class Constants
    {
        public const string Yes = "Yes";
        public const string No = "No";
        public const string Ok = "OK";
        public const string Cancel = "Cancel";
        public const string Retry = "Retry";
        public const string Error = "Error";
        public const string Warning = "Warning";
        public const string Errors = "Errors";
        public const string Update = "Update";
        public const string Destroy = "Destroy";
        public const string Done = "Done";
        public const string Close = "Close";
    }
}
