/*
 * Maps a check side to the document-type string that MiSnapHelper puts under the
 * MiSnapDocumentType setting. Front gives CheckFront, Back gives CheckBack, and any other value
 * throws.
 */
using RALNONO.FundRaising.Enums;
using System;

namespace RALNONO.FundRaising.Android.Extensions
{
    public static class CheckScanSideExtension {
        public static string MiSnapDocumentType(this CheckScanSide side) {
            switch (side) {
                case CheckScanSide.Front:
                    return "CheckFront";
                case CheckScanSide.Back:
                    return "CheckBack";
                default:
                    throw new ArgumentOutOfRangeException(nameof(side), side, null);
            }
        }
    }
}
