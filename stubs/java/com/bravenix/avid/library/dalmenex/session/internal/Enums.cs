// Stand-in for the ad SDK's com.bravenix.avid.library.dalmenex.session.internal.MediaType and
// SessionType enums.
namespace com.bravenix.avid.library.dalmenex.session.@internal {
	public sealed class MediaType : java.lang.Enum {
		public static readonly MediaType DISPLAY = new MediaType ("DISPLAY", 0);
		public static readonly MediaType VIDEO = new MediaType ("VIDEO", 1);

		MediaType (string name, int ordinal) : base (name, ordinal) {}

		public static MediaType[] values () => new [] { DISPLAY, VIDEO };

		public static MediaType valueOf (string name) => valueOf (values (), name);
	}

	public sealed class SessionType : java.lang.Enum {
		public static readonly SessionType DISPLAY = new SessionType ("DISPLAY", 0);
		public static readonly SessionType VIDEO = new SessionType ("VIDEO", 1);
		public static readonly SessionType MANAGED_DISPLAY = new SessionType ("MANAGED_DISPLAY", 2);
		public static readonly SessionType MANAGED_VIDEO = new SessionType ("MANAGED_VIDEO", 3);

		SessionType (string name, int ordinal) : base (name, ordinal) {}

		public static SessionType[] values () => new [] { DISPLAY, VIDEO, MANAGED_DISPLAY, MANAGED_VIDEO };

		public static SessionType valueOf (string name) => valueOf (values (), name);
	}
}
