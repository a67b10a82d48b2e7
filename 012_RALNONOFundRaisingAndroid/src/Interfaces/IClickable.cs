namespace RALNONO.FundRaising.Android.Interfaces
{
    /// <summary>
    /// Receives a click with the touch coordinates inside the view.
    /// </summary>
    public interface IClickable
    {
        void OnClick(float x, float y);
    }
}
