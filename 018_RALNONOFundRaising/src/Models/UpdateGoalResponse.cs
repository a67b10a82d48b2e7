/*
 * Response to a goal update that adds nothing to its base.
 */
namespace RALNONO.FundRaising.Models
{
    public class UpdateGoalResponse : Response
    {
    }
}
