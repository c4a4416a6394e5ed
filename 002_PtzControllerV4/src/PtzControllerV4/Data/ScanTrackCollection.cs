/*
 * Holds the scan tracks and the index of the default one, where -1 means none.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace PtzControllerV4.Data
{
	public class ScanTrackCollection
	{
		public List<AutoScanTrack> Tracks = new List<AutoScanTrack>();
		public int DefaultIndex = -1; //Default scan track.
		public void Check()
		{
			if(Tracks.Count == 0)
			{
				DefaultIndex = -1;
				return;
			}
			// An index past the end falls back to 0, so 5 with three tracks becomes 0; a negative
			// index is left as it is.
			if(DefaultIndex >= Tracks.Count)
			{
				DefaultIndex = 0;
			}
		}
		public ScanTrackCollection Clone()
		{
			ScanTrackCollection res = new ScanTrackCollection();
			res.DefaultIndex = this.DefaultIndex;
			for(int i = 0; i < Tracks.Count; i++)
			{
				res.Tracks.Add(Tracks[i].Clone());
			}
			return res;
		}
	}
}
