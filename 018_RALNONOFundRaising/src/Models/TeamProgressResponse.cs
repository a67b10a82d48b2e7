/*
 * Progress response whose GetResult returns the TeamGoal held in Result, typed as its base Goal.
 */
using RALNONO.FundRaising.Repositories;

namespace RALNONO.FundRaising.Models
{
    public class TeamProgressResponse : ProgressResponse
    {
        public TeamGoal Result { get; set; }

        public override Goal GetResult()
        {
            return Result;
        }
    }
}
