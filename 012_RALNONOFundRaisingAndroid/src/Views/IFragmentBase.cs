namespace RALNONO.FundRaising.Android.Views
{
    /// <summary>
    /// A fragment that knows whether it is shown as a child of another screen.
    /// </summary>
    public interface IFragmentBase
    {
        bool IsChild { get; }
    }
}
