/*
 * Describes a top-bar action as a command, a title and an optional icon name.
 */
using RALNONO.FundRaising.Extensions;
using MvvmCross.Commands;

namespace RALNONO.FundRaising.Interfaces
{
    public class TopBarActionInfo : ITopBarActionInfo
    {
        public TopBarActionInfo(IMvxCommand command, string title, string iconName = null)
        {
            Command = command;
            Title = title;
            IconName = iconName;
        }

        public IMvxCommand Command { get; set; }
        public string Title { get; set; }
        public string IconName { get; set; }

        /// <summary>
        /// A non-empty icon name selects Icon, otherwise Text is shown; it is virtual so subclasses
        /// can choose differently.
        /// </summary>
        public virtual IconAndText IconAndText => !IconName.IsNullOrEmpty()
                                                  ? IconAndText.Icon
                                                  : IconAndText.Text;
    }
}
