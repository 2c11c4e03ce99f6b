/*
 * Event data holding two strings that are set once at construction and can then only be read.
 */
using Com.Bravenix.Avid.Library.Dalmenex.Video;
using System;


namespace Com.Bravenix.Avid.Library.Dalmenex.Video {

	public class RecordAdDurationChangeEventEventArgs : EventArgs {
		private string p0;
		private string p1;

		/// <summary>
		/// Stores both values unchecked, so a null comes back unchanged.
		/// </summary>
		public RecordAdDurationChangeEventEventArgs (string p0, string p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public string P0 {
			get { return p0; }
		}

		public string P1 {
			get { return p1; }
		}
	}
}
