namespace RALNONO.FundRaising.Interfaces
{
    /// <summary>
    /// Marks an action that shares a record.
    /// </summary>
    public interface IActionShare : IAction
    {
    }
}
