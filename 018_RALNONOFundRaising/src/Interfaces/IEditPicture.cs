/*
 * Crops image bytes asynchronously to a maximum dimension and quality percentage, returning a
 * stream.
 */
using System.IO;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Interfaces
{
    public interface IEditPicture
    {
        Task<Stream> PerformCropAsync(byte[] data, int maxDimension, int percentQuality);
    }
}
