/*
 * Error title and message. ShownOnScreen is fixed by the concrete type: true for ErrorInfoShown
 * and false for ErrorInfoNotShown.
 */
namespace RALNONO.FundRaising.Models
{
    public abstract class ErrorInfo
    {
        public abstract bool ShownOnScreen { get; }
        public string Title { get; set; }
        public string Message { get; set; }
    }

    public class ErrorInfoNotShown : ErrorInfo
    {
        public override bool ShownOnScreen => false;
    }

    public class ErrorInfoShown : ErrorInfo
    {
        public override bool ShownOnScreen => true;
    }
}
