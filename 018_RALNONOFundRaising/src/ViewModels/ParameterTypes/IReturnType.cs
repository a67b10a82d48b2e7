namespace RALNONO.FundRaising.ViewModels.ParameterTypes
{
    /// <summary>
    /// Marks a result handed back when a navigated view model closes.
    /// </summary>
    public interface IReturnType
    {
    }
}
