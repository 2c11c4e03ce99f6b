// Stand-in for the ad SDK's com.bravenix.avid.library.dalmenex.deferred.AvidDeferredAdSessionListener
// and the listener object a deferred session hands out.
namespace com.bravenix.avid.library.dalmenex.deferred {
	public interface AvidDeferredAdSessionListener {
	}

	public class AvidDeferredAdSessionListenerImpl : AvidDeferredAdSessionListener {
	}
}
