/*
 * Exposes four Java getters as read-only properties. Each registered "()" signature means Java
 * calls them with no arguments, and the Invoker type forwards managed reads to the Java object.
 */
using Android.Runtime;

namespace Com.Lanribex.Android.Sdk.Push {
	[Register ("com/lanribex/android/sdk/push/ILanribexPushCustomizer", "", "Com.Lanribex.Android.Sdk.Push.ILanribexPushCustomizerInvoker")]
	public interface ILanribexPushCustomizer : IJavaObject {

		int ApproveActionIcon {
			[Register ("getApproveActionIcon", "()I", "GetGetApproveActionIconHandler:Com.Lanribex.Android.Sdk.Push.ILanribexPushCustomizerInvoker, ZenteTor")]
			get;
		}

		/// <summary>
		/// The signature returns a java.lang.Class reference rather than an int, so callers get a
		/// Java class object.
		/// </summary>
		Java.Lang.Class CustomActionActivity {
			[Register ("getCustomActionActivity", "()Ljava/lang/Class;", "GetGetCustomActionActivityHandler:Com.Lanribex.Android.Sdk.Push.ILanribexPushCustomizerInvoker, ZenteTor")]
			get;
		}

		int DenyActionIcon {
			[Register ("getDenyActionIcon", "()I", "GetGetDenyActionIconHandler:Com.Lanribex.Android.Sdk.Push.ILanribexPushCustomizerInvoker, ZenteTor")]
			get;
		}

		int SmallIcon {
			[Register ("getSmallIcon", "()I", "GetGetSmallIconHandler:Com.Lanribex.Android.Sdk.Push.ILanribexPushCustomizerInvoker, ZenteTor")]
			get;
		}

	}
}
