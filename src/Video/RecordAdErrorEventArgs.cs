/*
 * Event data holding one string, set at construction and exposed read-only through P0.
 */
using Com.Bravenix.Avid.Library.Dalmenex.Video;
using System;


namespace Com.Bravenix.Avid.Library.Dalmenex.Video {

	public class RecordAdErrorEventArgs : EventArgs {
		private string p0;

		public RecordAdErrorEventArgs (string p0)
		{
			this.p0 = p0;
		}

		public string P0 {
			get { return p0; }
		}
	}
}
