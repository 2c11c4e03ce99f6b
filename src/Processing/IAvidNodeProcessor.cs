/*
 * Declares .NET bindings for two Java interfaces that inspect an Android View tree. GetState turns
 * a View into a JSONObject, and IterateChildren takes a View, a JSONObject, a walker and a flag.
 * WalkView on the walker takes a View, a processor and a JSONObject, so each interface's signature
 * lets it call into the other. Each Register attribute maps a member to its Java name and JNI
 * signature, and names the invoker type used when the implementation lives on the Java side.
 */
using Android.Runtime;
using Android.Views;
using Org.Json;

namespace Com.Bravenix.Avid.Library.Dalmenex.Processing {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.processing']/interface[@name='IAvidNodeProcessor']"
	[Register ("com/bravenix/avid/library/dalmenex/processing/IAvidNodeProcessor", "", "Com.Bravenix.Avid.Library.Dalmenex.Processing.IAvidNodeProcessorInvoker")]
	public interface IAvidNodeProcessor : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.processing']/interface[@name='IAvidNodeProcessor']/method[@name='getState' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("getState", "(Landroid/view/View;)Lorg/json/JSONObject;", "GetGetState_Landroid_view_View_Handler:Com.Bravenix.Avid.Library.Dalmenex.Processing.IAvidNodeProcessorInvoker, GalvaVan.1.5-Android")]
		Org.Json.JSONObject GetState (global::Android.Views.View p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.bravenix.avid.library.dalmenex.processing']/interface[@name='IAvidNodeProcessor']/method[@name='iterateChildren' and count(parameter)=4 and parameter[1][@type='android.view.View'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='com.bravenix.avid.library.dalmenex.processing.IAvidNodeProcessor.IAvidViewWalker'] and parameter[4][@type='boolean']]"
		[Register ("iterateChildren", "(Landroid/view/View;Lorg/json/JSONObject;Lcom/bravenix/avid/library/dalmenex/processing/IAvidNodeProcessor$IAvidViewWalker;Z)V", "GetIterateChildren_Landroid_view_View_Lorg_json_JSONObject_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_IAvidViewWalker_ZHandler:Com.Bravenix.Avid.Library.Dalmenex.Processing.IAvidNodeProcessorInvoker, GalvaVan.1.5-Android")]
		void IterateChildren (global::Android.Views.View p0, Org.Json.JSONObject p1, global::Com.Bravenix.Avid.Library.Dalmenex.Processing.IAvidNodeProcessorAvidViewWalker p2, bool p3);

	}

	/// <summary>
	/// In Java this walker is nested inside IAvidNodeProcessor, which is why the registered name
	/// uses the $ form. C# exposes it as a separate top-level interface with a merged name, but the
	/// registered string must keep the $ for the Java type lookup.
	/// </summary>
	[global::Android.Runtime.Register ("com/bravenix/avid/library/dalmenex/processing/IAvidNodeProcessor$IAvidViewWalker", "", "Com.Bravenix.Avid.Library.Dalmenex.Processing.IAvidNodeProcessorAvidViewWalkerInvoker")]
	public interface IAvidNodeProcessorAvidViewWalker : IJavaObject
	{

		/// <summary>
		/// The JNI signature must list View, processor and JSONObject in that order and return void
		/// (V). Changing the C# parameters without updating this string breaks the binding.
		/// </summary>
		[global::Android.Runtime.Register ("walkView", "(Landroid/view/View;Lcom/bravenix/avid/library/dalmenex/processing/IAvidNodeProcessor;Lorg/json/JSONObject;)V", "GetWalkView_Landroid_view_View_Lcom_bravenix_avid_library_dalmenex_processing_IAvidNodeProcessor_Lorg_json_JSONObject_Handler:Com.Bravenix.Avid.Library.Dalmenex.Processing.IAvidNodeProcessorAvidViewWalkerInvoker, GalvaVan.1.5-Android")]
		void WalkView (global::Android.Views.View p0, global::Com.Bravenix.Avid.Library.Dalmenex.Processing.IAvidNodeProcessor p1, global::Org.Json.JSONObject p2);

	}
}
