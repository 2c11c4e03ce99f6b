// Stand-in for the ad SDK's com.bravenix.avid.library.dalmenex.session.internal.ObstructionsWhiteList:
// the views a session declares as friendly obstructions.
using android.view;
using com.bravenix.avid.library.dalmenex.weakreference;

namespace com.bravenix.avid.library.dalmenex.session.@internal {
	public class ObstructionsWhiteList {
		readonly java.util.ArrayList whiteList = new java.util.ArrayList ();

		public ObstructionsWhiteList () {}

		public void add (View view)
		{
			if (!contains (view))
				whiteList.add (new AvidView (view));
		}

		public bool contains (View view) => whiteList.Exists (item => ((AvidView) item).get () == view);

		public java.util.ArrayList getWhiteList () => whiteList;
	}
}
