/*
 * Turns a deep-link query string into a parameter whose only value of its own is the tab to
 * select. Create parses the query into a dictionary, which BuildParameterByUrlValues reads through
 * TryParsingUrlParameter.
 */
using System.Collections.Generic;
using System.Web;

namespace RALNONO.FundRaising.ViewModels.ParameterTypes
{
    public class UrlParameter : ParameterBase
    {
        public string TabToBeSelected { get; set; }

        public static UrlParameter Create(string deeplinkQuery)
        {
            var parameters = new Dictionary<string, string>();
            // A null or empty query still yields a parameter, but with an empty dictionary.
            if (string.IsNullOrEmpty(deeplinkQuery))
            {
                return new UrlParameter(parameters);
            }

            var query = HttpUtility.ParseQueryString(deeplinkQuery);

            foreach (var key in query)
            {
                // ParseQueryString gives a null key to a part without "=", such as "flag" in
                // "select=home&flag". Such parts are skipped.
                if (key == null)
                {
                    continue;
                }
                var strKey = key.ToString();
                // Get joins repeated values with commas, so "a=1&a=2" gives "1,2" and Add never
                // meets a duplicate key.
                var value = query.Get(strKey);
                parameters.Add(strKey, value);
            }

            return new UrlParameter(parameters);
        }

        private UrlParameter()
        {
        }

        public UrlParameter(Dictionary<string, string> parameters)
        {
            UrlParameterDictionary = parameters;
        }

        public override void BuildParameterByUrlValues()
        {
            // For example, "select=donations" sets TabToBeSelected to "donations". Without that
            // key it stays null.
            if (TryParsingUrlParameter("select", out string select))
            {
                TabToBeSelected = select;
            }
        }
    }
}
