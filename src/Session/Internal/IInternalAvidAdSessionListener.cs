using Android.Runtime;

namespace Com.Bravenix.Avid.Library.Dalmenex.Session.Internal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/interface[@name='InternalAvidAdSessionListener']"
	[Register ("com/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSessionListener", "", "Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.IInternalAvidAdSessionListenerInvoker")]
	public interface IInternalAvidAdSessionListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/interface[@name='InternalAvidAdSessionListener']/method[@name='sessionDidEnd' and count(parameter)=1 and parameter[1][@type='com.bravenix.avid.library.dalmenex.session.internal.InternalAvidAdSession']]"
		[Register ("sessionDidEnd", "(Lcom/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSession;)V", "GetSessionDidEnd_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_Handler:Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.IInternalAvidAdSessionListenerInvoker, GalvaVan.1.5-Android")]
		void SessionDidEnd (global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/interface[@name='InternalAvidAdSessionListener']/method[@name='sessionHasBecomeActive' and count(parameter)=1 and parameter[1][@type='com.bravenix.avid.library.dalmenex.session.internal.InternalAvidAdSession']]"
		[Register ("sessionHasBecomeActive", "(Lcom/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSession;)V", "GetSessionHasBecomeActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_Handler:Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.IInternalAvidAdSessionListenerInvoker, GalvaVan.1.5-Android")]
		void SessionHasBecomeActive (global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal']/interface[@name='InternalAvidAdSessionListener']/method[@name='sessionHasResignedActive' and count(parameter)=1 and parameter[1][@type='com.bravenix.avid.library.dalmenex.session.internal.InternalAvidAdSession']]"
		[Register ("sessionHasResignedActive", "(Lcom/bravenix/avid/library/dalmenex/session/internal/InternalAvidAdSession;)V", "GetSessionHasResignedActive_Lcom_bravenix_avid_library_dalmenex_session_internal_InternalAvidAdSession_Handler:Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.IInternalAvidAdSessionListenerInvoker, GalvaVan.1.5-Android")]
		void SessionHasResignedActive (global::Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.InternalAvidAdSession p0);

	}
}
