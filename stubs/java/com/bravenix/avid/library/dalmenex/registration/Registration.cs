// Stand-in for the ad SDK's com.bravenix.avid.library.dalmenex.registration classes: the registry
// keeps each public session with its internal session, finds and removes them, and tells its
// listener when the set of sessions or of active sessions changes.
using System.Collections.Generic;
using System.Linq;
using com.bravenix.avid.library.dalmenex.session;
using com.bravenix.avid.library.dalmenex.session.@internal;

namespace com.bravenix.avid.library.dalmenex.registration {
	public interface AvidAdSessionRegistryListener {
		void registryHasSessionsChanged (AvidAdSessionRegistry registry);
		void registryHasActiveSessionsChanged (AvidAdSessionRegistry registry);
	}

	public class AvidAdSessionRegistry : InternalAvidAdSessionListener {
		static readonly AvidAdSessionRegistry instance = new AvidAdSessionRegistry ();

		readonly OrderedDictionary<string, AbstractAvidAdSession> avidAdSessions = new OrderedDictionary<string, AbstractAvidAdSession> ();
		readonly OrderedDictionary<string, InternalAvidAdSession> internalAvidAdSessions = new OrderedDictionary<string, InternalAvidAdSession> ();
		readonly HashSet<InternalAvidAdSession> activeSessions = new HashSet<InternalAvidAdSession> ();
		AvidAdSessionRegistryListener listener;

		public AvidAdSessionRegistry () {}

		public static AvidAdSessionRegistry getInstance () => instance;

		public AvidAdSessionRegistryListener getListener () => listener;
		public void setListener (AvidAdSessionRegistryListener listener) => this.listener = listener;

		public void registerAvidAdSession (AbstractAvidAdSession avidAdSession, InternalAvidAdSession internalAvidAdSession)
		{
			string id = internalAvidAdSession.getAvidAdSessionId ();
			avidAdSessions [id] = avidAdSession;
			internalAvidAdSessions [id] = internalAvidAdSession;
			internalAvidAdSession.setListener (this);
			listener?.registryHasSessionsChanged (this);
		}

		public AbstractAvidAdSession findAvidAdSessionById (string avidAdSessionId) =>
			avidAdSessions.GetValueOrDefault (avidAdSessionId);

		public InternalAvidAdSession findInternalAvidAdSessionById (string avidAdSessionId) =>
			internalAvidAdSessions.GetValueOrDefault (avidAdSessionId);

		public InternalAvidAdSession findInternalAvidAdSessionByView (android.view.View view) =>
			internalAvidAdSessions.Values.FirstOrDefault (session => session.getAdView () == view);

		public java.util.ArrayList getAvidAdSessions () => new java.util.ArrayList (avidAdSessions.Values);
		public java.util.ArrayList getInternalAvidAdSessions () => new java.util.ArrayList (internalAvidAdSessions.Values);

		public bool isEmpty () => avidAdSessions.Count == 0;
		public bool hasActiveSessions () => activeSessions.Count > 0;

		public void sessionHasBecomeActive (InternalAvidAdSession session) => ChangeActive (() => activeSessions.Add (session));
		public void sessionHasResignedActive (InternalAvidAdSession session) => ChangeActive (() => activeSessions.Remove (session));

		public void sessionDidEnd (InternalAvidAdSession session)
		{
			string id = session.getAvidAdSessionId ();
			avidAdSessions.Remove (id);
			internalAvidAdSessions.Remove (id);
			ChangeActive (() => activeSessions.Remove (session));
			listener?.registryHasSessionsChanged (this);
		}

		void ChangeActive (System.Action change)
		{
			bool hadActiveSessions = hasActiveSessions ();
			change ();
			if (hadActiveSessions != hasActiveSessions ())
				listener?.registryHasActiveSessionsChanged (this);
		}
	}
}
