/*
 * Pink theme named "strides" for the MakingStrides event type, with its colours converted from hex
 * through ConvertColor. BackgroundColor and NavBarBackgroundColor share the same hex value.
 * LightBackgroundColor is converted on every read, and the other four colours once, at
 * construction.
 */
using RALNONO.FundRaising.Theme;
using System.Drawing;
using RALNONO.FundRaising.Enums;

#pragma warning disable 1591

namespace RALNONO.FundRaising.Theme
{
	public class ThemeHelperStrides : ThemeHelperBase
	{
		#region IThemeColors

		public override string Name
		{
			get { return "strides"; }
		}

		public override string Color
		{
			get { return "pink"; }
		}

		public override Color LightBackgroundColor
		{
			get { return ConvertColor("#f22188"); }
		}

		#endregion

		#region IThemeHelper

		public override EventType CurrentEventType
		{
			get { return EventType.MakingStrides; }
		}

		#endregion


	    public override Color BackgroundColor { get; } = ConvertColor("#d92a80");

		public override Color EmphasisTextColor { get; } = ConvertColor("#92005a");
        public override Color NavBarBackgroundColor { get; } = ConvertColor("#d92a80");
        public override Color ProfileCaptainBackgroundColor { get; } = ConvertColor("#a10151");
	}
}
