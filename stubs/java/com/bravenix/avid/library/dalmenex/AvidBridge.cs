// Stand-in for the ad SDK's com.bravenix.avid.library.dalmenex.AvidBridge: holds the SDK's
// JavaScript that the bridge managers load into web views.
namespace com.bravenix.avid.library.dalmenex {
	public class AvidBridge {
		public const string APP_STATE_ACTIVE = "active";
		public const string APP_STATE_INACTIVE = "inactive";

		static string avidJs;

		public AvidBridge () {}

		public static void setAvidJs (string avidJs) => AvidBridge.avidJs = avidJs;
		public static string getAvidJs () => avidJs;
		public static bool isAvidJsReady () => avidJs != null;
		public static void cleanUpAvidJS () => avidJs = null;
	}
}
