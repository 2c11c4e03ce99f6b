// Stand-in for the ad SDK's com.bravenix.avid.library.dalmenex.walking classes: the view cache sorts
// the registry's views into ad views (by session id, visible or hidden) and friendly obstructions.
using System.Collections.Generic;
using android.view;
using com.bravenix.avid.library.dalmenex.registration;
using com.bravenix.avid.library.dalmenex.session.@internal;
using com.bravenix.avid.library.dalmenex.weakreference;

namespace com.bravenix.avid.library.dalmenex.walking {
	public sealed class ViewType : java.lang.Enum {
		public static readonly ViewType AD_VIEW = new ViewType ("AD_VIEW", 0);
		public static readonly ViewType OBSTRUCTION_VIEW = new ViewType ("OBSTRUCTION_VIEW", 1);
		public static readonly ViewType UNDERLYING_VIEW = new ViewType ("UNDERLYING_VIEW", 2);

		ViewType (string name, int ordinal) : base (name, ordinal) {}

		public static ViewType[] values () => new [] { AD_VIEW, OBSTRUCTION_VIEW, UNDERLYING_VIEW };

		public static ViewType valueOf (string name) => valueOf (values (), name);
	}

	public class AvidAdViewCache {
		readonly AvidAdSessionRegistry adSessionRegistry;
		readonly Dictionary<View, string> adViews = new Dictionary<View, string> ();
		readonly Dictionary<View, java.util.ArrayList> friendlyViews = new Dictionary<View, java.util.ArrayList> ();
		readonly java.util.HashSet visibleSessionIds = new java.util.HashSet ();
		readonly java.util.HashSet hiddenSessionIds = new java.util.HashSet ();
		int processedAdViews;

		public AvidAdViewCache (AvidAdSessionRegistry adSessionRegistry)
		{
			this.adSessionRegistry = adSessionRegistry;
		}

		public void prepare ()
		{
			foreach (InternalAvidAdSession session in adSessionRegistry.getInternalAvidAdSessions ()) {
				string id = session.getAvidAdSessionId ();
				View adView = session.getAdView ();
				if (adView != null) {
					adViews [adView] = id;
					(adView.isShown () ? visibleSessionIds : hiddenSessionIds).add (id);
				}
				foreach (AvidView avidView in session.getObstructionsWhiteList ().getWhiteList ()) {
					View view = avidView.get ();
					if (!friendlyViews.TryGetValue (view, out java.util.ArrayList ids))
						friendlyViews [view] = ids = new java.util.ArrayList ();
					ids.add (id);
				}
			}
		}

		public string getSessionId (View view) => adViews.GetValueOrDefault (view);

		public ViewType getViewType (View view) =>
			adViews.ContainsKey (view) ? ViewType.AD_VIEW
			: friendlyViews.ContainsKey (view) ? ViewType.OBSTRUCTION_VIEW
			: ViewType.UNDERLYING_VIEW;

		public java.util.ArrayList getFriendlySessionIds (View view) => friendlyViews.GetValueOrDefault (view);

		public java.util.HashSet getVisibleSessionIds () => visibleSessionIds;
		public java.util.HashSet getHiddenSessionIds () => hiddenSessionIds;

		public void onAdViewProcessed ()
		{
			processedAdViews++;
			if (processedAdViews == adViews.Count)
				friendlyViews.Clear ();
		}

		public void cleanup ()
		{
			adViews.Clear ();
			friendlyViews.Clear ();
			visibleSessionIds.Clear ();
			hiddenSessionIds.Clear ();
			processedAdViews = 0;
		}
	}
}
