/*
 * Progress response base that lets callers read a Goal without knowing the subtype.
 */
namespace RALNONO.FundRaising.Models
{
    public abstract class ProgressResponse : Response
    {
        public abstract Goal GetResult();
    }
}
