/*
 * Response carrying a list of check-in permission participant items.
 */
using System.Collections.Generic;

namespace RALNONO.FundRaising.Models
{
    public class CheckInPermissionResponse : Response
    {
        public List<CheckInPermissionParticipantViewModel> Results { get; set; }
    }
}
