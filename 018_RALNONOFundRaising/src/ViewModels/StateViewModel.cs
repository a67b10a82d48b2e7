namespace RALNONO.FundRaising.ViewModels
{
    /// <summary>
    /// Name entry labelled as State.
    /// </summary>
    public class StateViewModel : NameLimitViewModel
    {
        public override string Tag => "State";
    }
}
