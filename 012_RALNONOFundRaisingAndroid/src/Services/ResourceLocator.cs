/*
 * Supplies the paths of the bundled HTML pages for the license agreement and the libraries used,
 * both read from app assets.
 */
using RALNONO.FundRaising.Interfaces;

namespace RALNONO.FundRaising.Android.Services
{
    public class ResourceLocator : IResourceLocator
    {
        public string GetLicenseAgreementFilePath => "file:///android_asset/Content/License Agreement.htm";
        public string GetLibrariesUsedFilePath => "file:///android_asset/Content/Libraries Used.htm";
    }
}
