using MvvmCross.Commands;
namespace RALNONO.FundRaising.Interfaces
{
    /// <summary>
    /// Chooses how the right-hand top bar action is drawn; see each member.
    /// </summary>
    public enum IconAndText
    {
        /// <summary>
        /// Show Top Bar with Back and Both icon and text
        /// </summary>
        Both,

        /// <summary>
        /// Show Top Bar with Back and only icon for the Right Action
        /// </summary>
        Icon,

        /// <summary>
        /// Show Top Bar with Back and right action as text (typically "Done" or "Cancel"/"Undo")
        /// </summary>
        Text
    }

    /// <summary>
    /// IconName backs the Icon mode and Title backs the Text mode, while Both uses the two
    /// together.
    /// </summary>
    public interface ITopBarActionInfo
    {
        IMvxCommand Command { get; }
        string Title { get; }
        string IconName { get; }
        IconAndText IconAndText { get; }
    }
}
