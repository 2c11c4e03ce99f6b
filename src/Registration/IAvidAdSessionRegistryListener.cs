using Android.Runtime;

namespace Com.Bravenix.Avid.Library.Dalmenex.Registration {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.registration']/interface[@name='AvidAdSessionRegistryListener']"
	[Register ("com/bravenix/avid/library/dalmenex/registration/AvidAdSessionRegistryListener", "", "Com.Bravenix.Avid.Library.Dalmenex.Registration.IAvidAdSessionRegistryListenerInvoker")]
	public interface IAvidAdSessionRegistryListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.registration']/interface[@name='AvidAdSessionRegistryListener']/method[@name='registryHasActiveSessionsChanged' and count(parameter)=1 and parameter[1][@type='com.bravenix.avid.library.dalmenex.registration.AvidAdSessionRegistry']]"
		[Register ("registryHasActiveSessionsChanged", "(Lcom/bravenix/avid/library/dalmenex/registration/AvidAdSessionRegistry;)V", "GetRegistryHasActiveSessionsChanged_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistry_Handler:Com.Bravenix.Avid.Library.Dalmenex.Registration.IAvidAdSessionRegistryListenerInvoker, GalvaVan.1.5-Android")]
		void RegistryHasActiveSessionsChanged (global::Com.Bravenix.Avid.Library.Dalmenex.Registration.AvidAdSessionRegistry p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.registration']/interface[@name='AvidAdSessionRegistryListener']/method[@name='registryHasSessionsChanged' and count(parameter)=1 and parameter[1][@type='com.bravenix.avid.library.dalmenex.registration.AvidAdSessionRegistry']]"
		[Register ("registryHasSessionsChanged", "(Lcom/bravenix/avid/library/dalmenex/registration/AvidAdSessionRegistry;)V", "GetRegistryHasSessionsChanged_Lcom_bravenix_avid_library_dalmenex_registration_AvidAdSessionRegistry_Handler:Com.Bravenix.Avid.Library.Dalmenex.Registration.IAvidAdSessionRegistryListenerInvoker, GalvaVan.1.5-Android")]
		void RegistryHasSessionsChanged (global::Com.Bravenix.Avid.Library.Dalmenex.Registration.AvidAdSessionRegistry p0);

	}
}
