// The library's example: does the host app's part (an Activity, views, web views) and runs each job
// through the binding's public classes, printing what comes back.
using System;
using Android.App;
using Com.Bravenix.Avid.Library.Dalmenex;
using Com.Bravenix.Avid.Library.Dalmenex.Session.Internal;

class Program {
	static void Main ()
	{
		var activity = new Activity ("com.example.host");

		// AvidBridge: the script that the bridge loads into ad web views.
		AvidBridge.AvidJs = "window.avidbridge = {};";
		Console.WriteLine ($"AvidBridge: ready={AvidBridge.IsAvidJsReady} js={AvidBridge.AvidJs}");

		// AvidContext: the SDK's own context, bound to the host app by Init.
		AvidContext.Instance.Init (activity);
		AvidContext context = AvidContext.Instance;
		Console.WriteLine ($"AvidContext: bundle={context.BundleId} version={context.AvidVersion} released={context.AvidReleaseDate} partner={context.PartnerName}");

		// MediaType: the Java enum's constants.
		Console.WriteLine ($"MediaType: {string.Join (", ", (object[]) MediaType.Values ())}; ValueOf(\"VIDEO\") is Video: {ReferenceEquals (MediaType.ValueOf ("VIDEO"), MediaType.Video)}");
	}
}
