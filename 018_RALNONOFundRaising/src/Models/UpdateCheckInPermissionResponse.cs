/*
 * Response to a check-in permission update that adds nothing to its base.
 */
namespace RALNONO.FundRaising.Models
{
	public class UpdateCheckInPermissionResponse : Response
	{		
	}
}
