/*
 * Options for the home screen: a login flag, a goal-update string and a location-permission flag.
 * Only the permission flag can come from URL values, via the "askLocationPermission" key converted
 * to bool.
 */
namespace RALNONO.FundRaising.ViewModels.ParameterTypes
{
	public class HomeParameter : ParameterBase
	{
		public bool IsUserLoggingIn { get; set; }
		public string UpdateGoal { get; set; }
		public bool AskLocationPermission { get; set; }

		public HomeParameter()
		{
		}
		public HomeParameter(bool isUserLoggingIn, string updateGoal)
		{
			UpdateGoal = updateGoal;
			IsUserLoggingIn = isUserLoggingIn;
		}

	    public override void BuildParameterByUrlValues()
	    {
	        // The base implementation is empty, so this adds no parsing of its own.
	        base.BuildParameterByUrlValues();
	        if (TryParsingUrlParameter("askLocationPermission", out bool askLocationPermission))
	            AskLocationPermission = askLocationPermission;
	    }
    }
}
