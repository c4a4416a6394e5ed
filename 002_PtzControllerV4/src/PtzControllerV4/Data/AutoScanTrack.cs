/*
 * Holds one auto scan track. A track is either a preset scan that visits an ordered list of tour
 * stops, or an auto pan of one camera with a direction and a speed. Tracks load from and save to
 * XML through XmlSerializer, Clone copies them deeply, and they describe themselves as display
 * strings for lists. Equality looks only at the stop list, compared item by item with the stops'
 * own value equality.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;

using Alderel.Share.Data;

namespace PtzControllerV4.Data
{
	/// <summary>
	/// Auto Scan Track
	/// </summary>
	public class AutoScanTrack : BaseData
	{
		[XmlIgnore]
		private bool isValid;
		private const int ScanSpeedMax = 9;
		private const int ScanSpeedMin = 1;
		#region properties
		/// <summary>
		/// New tracks start as preset scans named "Tour", running clockwise at the top speed of 9.
		/// </summary>
		private ScanMode mScanMode = ScanMode.presetScan;
		public ScanMode ScanMode{
			get { return mScanMode; }
			set { mScanMode = value; }
		}
		private Guid mAutoPanCamera;
		public Guid AutoPanCamera{
			get { return mAutoPanCamera; }
			set { mAutoPanCamera = value; }
		}
		private int mScanSpeed = ScanSpeedMax;
		public int ScanSpeed{
			get { return mScanSpeed; }
			set { mScanSpeed = value; }
		}
		private bool mClockwise = true;
		public bool Clockwise{
			get { return mClockwise; }
			set { mClockwise = value; }
		}
		private string mComments;

		public string Comments
		{
			get{ return mComments; }
			set{ mComments = value; }
		}
		private string mName = "Tour";
		public string Name{
			get { return mName; }
			set { mName = value; }
		}
		/// <summary>
		/// Each new track gets a fresh id, and Clone keeps that id, so a copy still matches
		/// functions that look tracks up by id.
		/// </summary>
		private Guid id = Guid.NewGuid();

		#endregion
		
		public AutoScanTrack()
		{
			_items = new List<TourItem>();
		}

		[XmlIgnore]
		public bool IsValid{
			get { return isValid; }
			set { isValid = value; }
		}
		
		public Guid Id{
			get { return id; }
			set { id = value; }
		}
		#region collection
		public List<TourItem> Items { get{return _items;} set{_items = value;}}
		private List<TourItem> _items;
		
		#endregion
		#region equals
		public static bool operator ==(AutoScanTrack col1, AutoScanTrack col2)
		{
			// The static object.Equals used here treats two nulls as equal and one null as unequal
			// before it calls the override.
			return Equals(col1, col2);
		}

		public static bool operator !=(AutoScanTrack col1, AutoScanTrack col2)
		{
			return !Equals(col1, col2);
		}

		/// <summary>
		/// Compares only the stop list in order; name, mode, speed and id are ignored. A null or
		/// other type is not equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			AutoScanTrack queue = obj as AutoScanTrack;
			bool equals = false;
			// The cast to object keeps this null test from calling the overloaded == and
			// recursing.
			if ((object)queue == null || Items.Count != queue.Items.Count)
			{
				return equals;
			}

			for (int i = 0; i < Items.Count; i++)
			{
				// TourItem's != compares camera, preset and span, so two lists whose stops differ
				// only in comments are equal.
				if (Items[i] != queue.Items[i])
				{
					return equals;
				}
			}
			equals = true;
			return equals;
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		#endregion
		#region Save and Load
		/// <summary>
		/// Load configure from XML file
		/// </summary>
		/// <param name="fileName"></param>
		/// <returns></returns>
		public static AutoScanTrack Load(string fileName)
		{
			AutoScanTrack res = null;
			try
			{
				XmlSerializer ser = new XmlSerializer(typeof(AutoScanTrack));
				using (TextReader reader = new StreamReader(fileName))
				{
					res = (AutoScanTrack)ser.Deserialize(reader);
				}
			}
			catch (Exception)
			{
				// Any failure, such as a missing file or malformed XML, gives a new empty track
				// with default settings instead of null.
				res = new AutoScanTrack();
			}
			return res;
		}

		/// <summary>
		/// Save XML track file.
		/// </summary>
		/// <param name="fileName"></param>
		public void Save(string fileName)
		{
			XmlSerializer ser = new XmlSerializer(typeof(AutoScanTrack));
			// StreamWriter overwrites an existing file, and serializer or IO exceptions reach the
			// caller.
			using (TextWriter writer = new StreamWriter(fileName))
			{
				ser.Serialize(writer, this);
			}
		}
		#endregion
		#region IInputOutput Members

		public override string[] GetItemStrings()
		{
			if(mScanMode == ScanMode.presetScan){
				// Both branches return five slots: a blank first column, the name, the mode, a
				// detail and the comments; Info relies on this shape.
				return new string[]{"",Name,
									"Preset Scan",
									Items.Count + " Positions",
									Comments
				};
			}else{
				string autoPanSpeed;
				if(Clockwise){
					autoPanSpeed = "Clockwise, Speed: "+ScanSpeed;
				}else{
					autoPanSpeed = "Anticlockwise, Speed: "+ScanSpeed;
				}
				return new string[]{"",Name,
									"Auto Pan",
									autoPanSpeed,
									Comments
				};
			}
		}

		/// <summary>
		/// clone track.
		/// </summary>
		/// <returns></returns>
		public AutoScanTrack Clone()
		{
			AutoScanTrack res = new AutoScanTrack();
			res.id = id;
			res.mScanMode = mScanMode;
			res.mScanSpeed = mScanSpeed;
			res.mClockwise = mClockwise;
			res.mName = mName;
			res.Comments = mComments;
			res.mAutoPanCamera = mAutoPanCamera;
			for(int i = 0; i < _items.Count; i++)
			{
				// Stops are cloned one by one, so editing the copy leaves this track's list and
				// spans untouched.
				res._items.Add(_items[i].Clone());
			}
			return res;
		}

		/// <summary>
		/// Copy this item.
		/// </summary>
		/// <returns></returns>
		public override BaseData Copy()
		{
			return Clone();
		}
		
		/// <summary>
		/// get info string
		/// </summary>
		public string Info
		{
			get
			{
				string[] texts = GetItemStrings();
				List<string> infoList = new List<string>();
				// Only the middle slots 2 and 3 are joined, giving for example "Preset Scan, 3
				// Positions" or "Auto Pan, Clockwise, Speed: 9".
				for(int i = 2; i < texts.Length - 1; i ++)
				{
					infoList.Add(texts[i]);
				}
				return string.Join(", ",infoList.ToArray());
			}
		}
		#endregion
	}
}
