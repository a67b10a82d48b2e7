/*
 * Purple theme named "relay" and tied to the RelayForLife event type, with its colours converted
 * from hex strings through ConvertColor. LightBackgroundColor is converted again on every read,
 * while the other four colours are converted once, when the instance is built.
 */
using System.Drawing;
using RALNONO.FundRaising.Enums;

#pragma warning disable 1591

namespace RALNONO.FundRaising.Theme
{
	public class ThemeHelperRelay : ThemeHelperBase
	{
		#region IThemeColors

		public override string Name
		{
			get { return "relay"; }
		}

		public override string Color
		{
			get { return "purple"; }
		}

		public override Color LightBackgroundColor
		{
			get { return ConvertColor("#8231ce"); }
		}

		#endregion

		#region IThemeHelper

		public override EventType CurrentEventType
		{
			get { return EventType.RelayForLife; }
		}

		#endregion


	    public override Color BackgroundColor { get; } = ConvertColor("#702bb0");

		public override Color EmphasisTextColor { get; } = ConvertColor("#7732b0");
        public override Color NavBarBackgroundColor { get; } = ConvertColor("#6e28a9");
        public override Color ProfileCaptainBackgroundColor { get; } = ConvertColor("#472987");
	}
}
