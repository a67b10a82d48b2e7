namespace RALNONO.FundRaising.Android.Interfaces
{
    /// <summary>
    /// Marks a screen that offers sharing.
    /// </summary>
    public interface IShareActivity
    {
    }
}
