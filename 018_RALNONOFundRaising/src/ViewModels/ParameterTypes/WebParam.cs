/*
 * A navigation parameter for a web page screen, carrying a title, a URL, HTML content and a flag
 * for logging out when the screen closes.
 */
namespace RALNONO.FundRaising.ViewModels.ParameterTypes
{
    public class WebParam : ParameterBase
    {
        public WebParam(string title, string url, string html)
        {
            Title = title;
            Url = url;
            Html = html;
        }

        public string Title
        {
            get;
            set;
        }

        public string Url
        {
            get;
            set;
        }

        public string Html
        {
            get;
            set;
        }

        /// <summary>
        /// The constructor does not set LogoutOnClose, so it stays false unless assigned
        /// afterwards.
        /// </summary>
        public bool LogoutOnClose
        {
            get;
            set;
        }
    }
}
