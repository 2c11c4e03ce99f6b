// Stand-in for the ad SDK's com.bravenix.avid.library.dalmenex.weakreference.AvidView: holds a view.
namespace com.bravenix.avid.library.dalmenex.weakreference {
	public class AvidView {
		readonly android.view.View view;

		public AvidView (android.view.View view)
		{
			this.view = view;
		}

		public android.view.View get () => view;
	}
}
