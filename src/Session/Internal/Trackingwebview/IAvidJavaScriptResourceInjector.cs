using Android.Runtime;
using System;

namespace Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Trackingwebview {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal.trackingwebview']/interface[@name='AvidJavaScriptResourceInjector']"
	[Register ("com/bravenix/avid/library/dalmenex/session/internal/trackingwebview/AvidJavaScriptResourceInjector", "", "Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Trackingwebview.IAvidJavaScriptResourceInjectorInvoker")]
	public interface IAvidJavaScriptResourceInjector : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.session.internal.trackingwebview']/interface[@name='AvidJavaScriptResourceInjector']/method[@name='injectJavaScriptResource' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("injectJavaScriptResource", "(Ljava/lang/String;)V", "GetInjectJavaScriptResource_Ljava_lang_String_Handler:Com.Bravenix.Avid.Library.Dalmenex.Session.Internal.Trackingwebview.IAvidJavaScriptResourceInjectorInvoker, GalvaVan.1.5-Android")]
		void InjectJavaScriptResource (string p0);

	}
}
