/*
 * Return value wrapping an edited PageInfo, built on an MvvmCross view model and typed as an
 * IReturnType.
 */
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.Messages
{
    public class PageEdited : MvxViewModel, IReturnType
    {
        public PageInfo Page { get; set; }

        public PageEdited(PageInfo page)
        {
            Page = page;
        }
    }
}
