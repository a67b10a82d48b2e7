namespace RALNONO.FundRaising.Android.Interfaces
{
    /// <summary>
    /// Marks a fragment on which the home activity ignores Back.
    /// </summary>
    public interface INoBackNavigationFragment
    {
    }
}
