// Stand-in for the core (interface) halves of the MvvmCross PhoneCall, WebBrowser and PictureChooser
// plugins; the platform registers the implementations.
namespace MvvmCross.Plugin.PhoneCall
{
    public interface IMvxPhoneCallTask
    {
        void MakePhoneCall(string name, string number);
    }
}

namespace MvvmCross.Plugin.WebBrowser
{
    public interface IMvxWebBrowserTask
    {
        void ShowWebPage(string url);
    }
}

namespace MvvmCross.Plugin.PictureChooser
{
    public interface IMvxPictureChooserTask
    {
    }
}
