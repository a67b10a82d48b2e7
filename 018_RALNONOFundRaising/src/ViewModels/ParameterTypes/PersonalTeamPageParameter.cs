/*
 * A navigation parameter for the personal or team page, holding an edit flag, a media type and a
 * sub-page. Values come from the constructor or from URL values.
 */
using RALNONO.FundRaising.Enums;

namespace RALNONO.FundRaising.ViewModels.ParameterTypes
{
    public class PersonalTeamPageParameter : ParameterBase
    {
        public PersonalTeamPageParameter()
        {
        }

        public PersonalTeamPageParameter(bool edit, MediaType mediaType)
        {
            Edit = edit;
            MediaType = mediaType;
        }

        public bool Edit { get; set; }

        public MediaType MediaType { get; set; }

        public Pages Page { get; set; }

        /// <summary>
        /// Each value is set only when its URL key parses, so a missing or unreadable key keeps the
        /// earlier value. For example, "edit=true" alone leaves MediaType and Page as they were.
        /// </summary>
        public override void BuildParameterByUrlValues()
        {
            if (TryParsingUrlParameter("edit", out bool edit))
            {
                Edit = edit;
            }

            if (TryParsingUrlParameter("mediaType", out MediaType mediaType))
            {
                MediaType = mediaType;
            }

            if (TryParsingUrlParameter("subItem", out Pages page))
            {
                Page = page;
            }
        }
    }
}
