namespace RALNONO.FundRaising.ViewModels
{
    /// <summary>
    /// Hosts MyProfileViewModel; all behaviour lives in the hosted view model.
    /// </summary>
    public class MyProfileHostViewModel : HostViewModelBase<MyProfileViewModel>
    {
    }
}
