using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.UI.Plugin
{
	public partial class PluginEventDef
	{
		/// <summary>
		/// The nested PluginEvent annotation (@StringDef over the event names above). Java objects
		/// of it are wrapped by IPluginEventInvoker.
		/// </summary>
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanribex.android.sdk.ui.plugin']/interface[@name='PluginEventDef.PluginEvent']"
		[global::Android.Runtime.Register ("com/lanribex/android/sdk/ui/plugin/PluginEventDef$PluginEvent", "", "IxdaZa.Android.UI.Plugin.PluginEventDef/IPluginEventInvoker")]
		public interface IPluginEvent : global::Java.Lang.Annotation.IAnnotation
		{
		}
	}
}
