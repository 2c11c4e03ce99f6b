// Stand-in for the ad SDK's com.bravenix.avid.library.dalmenex.AvidContext: the SDK's own
// version data and the host app's bundle id.
namespace com.bravenix.avid.library.dalmenex {
	public class AvidContext {
		const string AVID_VERSION = "1.5.0";
		const string AVID_RELEASE_DATE = "2026-12-01";
		const string PARTNER_NAME = "dalmenex";

		static readonly AvidContext instance = new AvidContext ();
		string bundleId;

		public AvidContext () {}

		public static AvidContext getInstance () => instance;

		public void init (android.content.Context context) => bundleId = context.getPackageName ();

		public string getBundleId () => bundleId;
		public string getAvidVersion () => AVID_VERSION;
		public string getAvidReleaseDate () => AVID_RELEASE_DATE;
		public string getPartnerName () => PARTNER_NAME;
	}
}
