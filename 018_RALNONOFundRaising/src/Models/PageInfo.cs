/*
 * Holds a page's title, HTML body, plain-text body and video link as a bindable model, and wraps
 * the body in a document for a web view. Setters raise change notifications, and SameBody and
 * CopyFrom let callers compare or take over the three editable text fields.
 */
using System.Linq.Expressions;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.Models
{
    public class PageInfo : MvxNotifyPropertyChanged
    {
        private string _pageBody;
        private string _pageBodyText;
        private string _pageTitle;

        public string PageTitle
        {
            get { return _pageTitle; }
            set
            {
                _pageTitle = value;
                RaisePropertyChanged(() => PageTitle);
            }
        }

        public string PageBody
        {
            get { return _pageBody; }
            set
            {
                _pageBody = value;
                RaisePropertyChanged(() => PageBody);
                // PageBodyWebView is derived from the body, so its bindings must be told that it
                // changed too.
                RaisePropertyChanged(() => PageBodyWebView);
            }
        }

        public string PageBodyWebView
        {
            // Doubled braces are literal CSS braces inside the interpolated string; the viewport
            // tag fits the page to the device width and the style enlarges body text to 150%.
            get { return $@"<html><head><meta name =""viewport"" content = ""width=device-width, initial-scale=1"" ><style>body{{font-size: 150%;}} </style></head><body>{_pageBody}</body></html>"; }
        }

        public string PageBodyText
        {
            get { return _pageBodyText; }
            set
            {
                _pageBodyText = value;
                RaisePropertyChanged(() => PageBodyText);
            }
        }

        public string VideoUrl { get; set; }

        public object Clone()
        {
            // Shallow copy returned as object, so callers cast it back to PageInfo.
            return MemberwiseClone();
        }

        public bool SameBody(PageInfo pageInfo)
        {
            // A null argument gives false, and VideoUrl is not part of the comparison.
            return pageInfo != null && pageInfo.PageBodyText == PageBodyText && pageInfo.PageBody == PageBody && pageInfo.PageTitle == PageTitle;
        }

        public void CopyFrom(PageInfo page)
        {
            // Goes through the setters so bindings are notified; VideoUrl is left unchanged, and a
            // null page throws.
            PageTitle = page.PageTitle;
            PageBody = page.PageBody;
            PageBodyText = page.PageBodyText;
        }
    }
}
