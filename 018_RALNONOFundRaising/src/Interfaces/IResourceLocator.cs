/*
 * Gives the file path of the list of libraries the app uses.
 */
namespace RALNONO.FundRaising.Interfaces
{
    public interface IResourceLocator
    {
        string GetLibrariesUsedFilePath { get; }
    }
}
