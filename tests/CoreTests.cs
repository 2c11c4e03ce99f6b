/*
 * Checks the binding's process-wide pieces: the bridge's static script slot, the AvidContext
 * singleton, the MediaType enum, and that each interface method's registration connector points at
 * a static handler that reflection can find.
 */
using System;
using System.Linq;
using System.Reflection;
using Com.Bravenix.Avid.Library.Dalmenex;
using Com.Bravenix.Avid.Library.Dalmenex.Session.Internal;
using Xunit;

public class CoreTests {
	[Fact]
	public void AvidBridgeHoldsTheScriptUntilCleanedUp ()
	{
		// Cleared first because AvidJs is static and WebTests sets it, so the starting state would
		// otherwise depend on which tests ran before.
		AvidBridge.CleanUpAvidJS ();
		Assert.False (AvidBridge.IsAvidJsReady);
		Assert.Null (AvidBridge.AvidJs);

		AvidBridge.AvidJs = "var avid = 1;";
		Assert.True (AvidBridge.IsAvidJsReady);
		Assert.Equal ("var avid = 1;", AvidBridge.AvidJs);

		AvidBridge.CleanUpAvidJS ();
		Assert.False (AvidBridge.IsAvidJsReady);
		Assert.Null (AvidBridge.AvidJs);
		Assert.Equal ("active", AvidBridge.AppStateActive);
		Assert.Equal ("inactive", AvidBridge.AppStateInactive);
	}

	[Fact]
	public void AvidContextTakesTheBundleIdFromInit ()
	{
		// A fresh context rather than the singleton, so this Init doesn't overwrite the bundle id
		// that Host gave AvidContext.Instance and that SessionTests expects to be
		// com.example.tests.
		var context = new AvidContext ();
		Assert.Null (context.BundleId);
		context.Init (new Android.App.Activity ("com.example.other"));
		Assert.Equal ("com.example.other", context.BundleId);

		// The singleton's version, release date and partner name must be non-empty; SessionTests
		// compares the built session context with these same values.
		Assert.Same (AvidContext.Instance, AvidContext.Instance);
		Assert.False (string.IsNullOrEmpty (AvidContext.Instance.AvidVersion));
		Assert.False (string.IsNullOrEmpty (AvidContext.Instance.AvidReleaseDate));
		Assert.False (string.IsNullOrEmpty (AvidContext.Instance.PartnerName));
	}

	[Fact]
	public void MediaTypeConstantsAreTheJavaEnum ()
	{
		Assert.NotSame (MediaType.Display, MediaType.Video);
		Assert.Same (MediaType.Video, MediaType.ValueOf ("VIDEO"));
		Assert.Equal (new [] { MediaType.Display, MediaType.Video }, MediaType.Values ());
		Assert.Equal ("DISPLAY", MediaType.Display.ToString ());
		// ThrowsAny accepts any exception type, so the test holds whichever exception the lookup
		// of an unknown name raises.
		Assert.ThrowsAny<Exception> (() => MediaType.ValueOf ("AUDIO"));
	}

	// Android resolves every connector of an app class that implements a binding interface when it
	// registers that class, so each must name a handler that exists.
	[Fact]
	public void InterfaceConnectorsNameTheirHandlers ()
	{
		// Each connector is split at ':' into a handler name and a type name whose '/' marks a
		// nested type, which reflection writes with '+': "GetWalkHandler:Ns.IWalker/Invoker" is
		// checked as a static non-public GetWalkHandler on Ns.IWalker+Invoker. An unknown type
		// gives null through ?. and counts as missing; an interface method without a Register
		// attribute makes GetCustomAttribute return null and fails the test with an exception
		// instead.
		var missing = typeof (AvidBridge).Assembly.GetExportedTypes ().Where (t => t.IsInterface).SelectMany (t => t.GetMethods ())
			.Select (m => m.GetCustomAttribute<Android.Runtime.RegisterAttribute> ().Connector.Split (':'))
			.Where (c => Type.GetType (c [1].Replace ('/', '+'))?.GetMethod (c [0], BindingFlags.Static | BindingFlags.NonPublic) == null);
		// Only the handler names are reported, so a failure lists which connectors point nowhere.
		Assert.Empty (missing.Select (c => c [0]));
	}
}
