// Stand-in for the ad SDK's com.bravenix.avid.library.dalmenex.session.internal.InternalAvidAdSessionContext:
// builds a session's context JSON from its inputs and the SDK's context.
using com.bravenix.avid.library.dalmenex.session;
using org.json;

namespace com.bravenix.avid.library.dalmenex.session.@internal {
	public class InternalAvidAdSessionContext {
		public const string AVID_API_LEVEL = "2";
		public const string AVID_STUB_MODE = "stub";
		public const string CONTEXT_AVID_AD_SESSION_ID = "avidAdSessionId";
		public const string CONTEXT_AVID_AD_SESSION_TYPE = "avidAdSessionType";
		public const string CONTEXT_AVID_API_LEVEL = "avidApiLevel";
		public const string CONTEXT_AVID_LIBRARY_VERSION = "avidLibraryVersion";
		public const string CONTEXT_BUNDLE_IDENTIFIER = "bundleIdentifier";
		public const string CONTEXT_IS_DEFERRED = "isDeferred";
		public const string CONTEXT_MEDIA_TYPE = "mediaType";
		public const string CONTEXT_MODE = "mode";
		public const string CONTEXT_PARTNER = "partner";
		public const string CONTEXT_PARTNER_VERSION = "partnerVersion";

		readonly string avidAdSessionId;
		readonly string avidAdSessionType;
		readonly string mediaType;
		ExternalAvidAdSessionContext avidAdSessionContext;

		public InternalAvidAdSessionContext (android.content.Context context, string avidAdSessionId, string avidAdSessionType, string mediaType, ExternalAvidAdSessionContext avidAdSessionContext)
		{
			this.avidAdSessionId = avidAdSessionId;
			this.avidAdSessionType = avidAdSessionType;
			this.mediaType = mediaType;
			this.avidAdSessionContext = avidAdSessionContext;
		}

		public string getAvidAdSessionId () => avidAdSessionId;

		public ExternalAvidAdSessionContext getAvidAdSessionContext () => avidAdSessionContext;
		public void setAvidAdSessionContext (ExternalAvidAdSessionContext avidAdSessionContext) => this.avidAdSessionContext = avidAdSessionContext;

		public JSONObject getFullContext ()
		{
			AvidContext avidContext = AvidContext.getInstance ();
			return new JSONObject ()
				.put (CONTEXT_AVID_AD_SESSION_ID, avidAdSessionId)
				.put (CONTEXT_AVID_AD_SESSION_TYPE, avidAdSessionType)
				.put (CONTEXT_MEDIA_TYPE, mediaType)
				.put (CONTEXT_AVID_API_LEVEL, AVID_API_LEVEL)
				.put (CONTEXT_AVID_LIBRARY_VERSION, avidContext.getAvidVersion ())
				.put (CONTEXT_BUNDLE_IDENTIFIER, avidContext.getBundleId ())
				.put (CONTEXT_PARTNER, avidContext.getPartnerName ())
				.put (CONTEXT_PARTNER_VERSION, avidAdSessionContext.getPartnerVersion ())
				.put (CONTEXT_IS_DEFERRED, avidAdSessionContext.isDeferred ());
		}

		public JSONObject getStubContext () => getFullContext ().put (CONTEXT_MODE, AVID_STUB_MODE);
	}
}
