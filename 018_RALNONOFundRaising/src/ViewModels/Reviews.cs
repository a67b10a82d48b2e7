/*
 * Gives a list of Review items its own type name and adds nothing else.
 */
using System.Collections.Generic;
using RALNONO.FundRaising.Interfaces;

namespace RALNONO.FundRaising.ViewModels
{
    public class Reviews: List<Review>
    {
        public Reviews() {}
    }
}
