/*
 * App store access: opens this app's store page and reports the store name, app name, local
 * version and major.minor version.
 */
namespace RALNONO.FundRaising.Interfaces
{
    public interface IStore
    {
        void ShowAppInStore();

        string StoreName { get; }
        string LocalVersion { get; }
        string AppName { get; }
        string MajorMinorVersion { get; }
    }
}
