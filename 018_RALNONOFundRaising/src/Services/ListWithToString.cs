/*
 * ToString comma-joins the elements; a list of 1, 2, 3 gives "1,2,3".
 */
using System.Collections.Generic;

namespace RALNONO.FundRaising.Services
{
    public class ListWithToString<T>: List<T>
    {
        public override string ToString()
        {
            return string.Join(",", this);
        }
    }
}
