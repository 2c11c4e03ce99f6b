// Stand-in for the ad SDK's com.bravenix.avid.library.dalmenex.processing classes: a node processor
// reads a view's state and walks its children.
using System.Collections.Generic;
using System.Linq;
using android.view;
using org.json;

namespace com.bravenix.avid.library.dalmenex.processing {
	public interface IAvidNodeProcessor {
		JSONObject getState (View view);
		void iterateChildren (View view, JSONObject state, IAvidNodeProcessor.IAvidViewWalker walker, bool sortByZ);

		public interface IAvidViewWalker {
			void walkView (View view, IAvidNodeProcessor processor, JSONObject state);
		}
	}

	public class AvidSceenProcessor : IAvidNodeProcessor {
		readonly IAvidNodeProcessor childrenProcessor;

		public AvidSceenProcessor (IAvidNodeProcessor childrenProcessor)
		{
			this.childrenProcessor = childrenProcessor;
		}

		public JSONObject getState (View view) => new JSONObject ()
			.put ("x", view.getLeft ())
			.put ("y", view.getTop ())
			.put ("width", view.getWidth ())
			.put ("height", view.getHeight ())
			.put ("visibility", view.getVisibility ());

		public void iterateChildren (View view, JSONObject state, IAvidNodeProcessor.IAvidViewWalker walker, bool sortByZ)
		{
			if (!(view is ViewGroup group))
				return;
			IEnumerable<View> children = Enumerable.Range (0, group.getChildCount ()).Select (group.getChildAt);
			if (sortByZ)
				children = children.OrderBy (child => child.getZ ());
			foreach (View child in children.ToList ())
				walker.walkView (child, childrenProcessor, state);
		}
	}
}
