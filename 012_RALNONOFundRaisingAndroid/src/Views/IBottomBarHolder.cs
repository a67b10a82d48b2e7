namespace RALNONO.FundRaising.Android.Views
{
    /// <summary>
    /// An activity with a bottom bar that its fragments can hide.
    /// </summary>
    public interface IBottomBarHolder
    {
        bool BottomBarHidden { get; set; }
    }
}
