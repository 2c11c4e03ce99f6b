// Stand-in for the ad SDK's com.bravenix.avid.library.dalmenex.walking.async classes: tasks run one
// at a time through a queue (synchronously here), a publish task sends its state to its sessions.
using System.Collections.Generic;
using com.bravenix.avid.library.dalmenex.registration;
using org.json;

namespace com.bravenix.avid.library.dalmenex.walking.async {
	public abstract class AvidAsyncTask {
		public interface StateProvider {
		}

		public interface AvidAsyncTaskListener {
			void onTaskCompleted (AvidAsyncTask task);
		}

		protected abstract void doInBackground ();

		internal void start (AvidAsyncTaskListener listener)
		{
			doInBackground ();
			listener.onTaskCompleted (this);
		}
	}

	public class AbstractAvidPublishAsyncTask : AvidAsyncTask {
		readonly AvidAdSessionRegistry adSessionRegistry;
		readonly java.util.HashSet sessionIds;
		readonly JSONObject state;
		readonly double timestamp;

		public AbstractAvidPublishAsyncTask (StateProvider stateProvider, AvidAdSessionRegistry adSessionRegistry, java.util.HashSet sessionIds, JSONObject state, double timestamp)
		{
			this.adSessionRegistry = adSessionRegistry;
			this.sessionIds = sessionIds;
			this.state = state;
			this.timestamp = timestamp;
		}

		public AvidAdSessionRegistry getAdSessionRegistry () => adSessionRegistry;
		public java.util.HashSet getSessionIds () => sessionIds;
		public JSONObject getState () => state;
		public double getTimestamp () => timestamp;

		protected override void doInBackground ()
		{
			foreach (string id in sessionIds)
				adSessionRegistry.findInternalAvidAdSessionById (id)?.publishState (state);
		}
	}

	public class AvidAsyncTaskQueue : AvidAsyncTask.AvidAsyncTaskListener {
		readonly Queue<AvidAsyncTask> pendingTasks = new Queue<AvidAsyncTask> ();
		AvidAsyncTask currentTask;

		public AvidAsyncTaskQueue () {}

		public void submitTask (AvidAsyncTask task)
		{
			pendingTasks.Enqueue (task);
			if (currentTask == null)
				startNextTask ();
		}

		public void onTaskCompleted (AvidAsyncTask task)
		{
			currentTask = null;
			startNextTask ();
		}

		void startNextTask ()
		{
			if (pendingTasks.TryDequeue (out currentTask))
				currentTask.start (this);
		}
	}
}
