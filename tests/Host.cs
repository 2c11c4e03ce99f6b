// The host app's part for the tests: an Activity, an external session context, and the app's own
// public session and listener classes (the binding's public session types are abstract).
using System.Collections.Generic;
using Android.App;
using Com.Bravenix.Avid.Library.Dalmenex;
using Com.Bravenix.Avid.Library.Dalmenex.Registration;
using Com.Bravenix.Avid.Library.Dalmenex.Session;

static class Host {
	public static readonly Activity Activity = new Activity ("com.example.tests");

	static Host ()
	{
		AvidContext.Instance.Init (Activity);
	}

	public static ExternalAvidAdSessionContext External (bool deferred = false) => new ExternalAvidAdSessionContext ("4.2", deferred);
}

class AppSession : AbstractAvidAdSession {}

class AppManagedSession : AbstractAvidManagedAdSession {}

class RecordingRegistryListener : Java.Lang.Object, IAvidAdSessionRegistryListener {
	public readonly List<string> Calls = new List<string> ();

	public void RegistryHasActiveSessionsChanged (AvidAdSessionRegistry registry) => Calls.Add ("active:" + registry.HasActiveSessions);

	public void RegistryHasSessionsChanged (AvidAdSessionRegistry registry) => Calls.Add ("sessions:" + registry.IsEmpty);
}
