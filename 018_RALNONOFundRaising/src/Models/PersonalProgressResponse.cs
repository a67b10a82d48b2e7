/*
 * Progress response whose typed PersonalGoal result is handed out through GetResult.
 */
namespace RALNONO.FundRaising.Models
{
    public class PersonalProgressResponse : ProgressResponse
    {
        public PersonalGoal Result { get; set; }
        public override Goal GetResult()
        {
            return Result;
        }
    }
}
