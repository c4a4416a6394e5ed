using System;

using Alderel.Share.Data;

namespace PtzControllerV4.Data
{
	/// <summary>
	/// Item in auto scan track.
	/// </summary>
	public class TourItem: BaseData
	{
		private Guid _camera;
		private int _preset;
		/// <summary>
		/// This span is the Alderel.Share.Data type, not the StaySpan declared in this project.
		/// </summary>
		private Alderel.Share.Data.StaySpan _span;
		private string mComments;
		public const int DefaultSpanValue = -1;

		public TourItem()
		{
			_span = new Alderel.Share.Data.StaySpan();
		}

		/// <summary>
		/// Stores the span passed in without copying; use Clone to avoid sharing it.
		/// </summary>
		public TourItem(Guid cameraId,int preset,Alderel.Share.Data.StaySpan span,string comments)
		{
			Camera = cameraId;
			Preset = preset;
			Span = span;
			Comments = comments;
		}

		public Guid Camera
		{
			get
			{
				return _camera;
			}
			set
			{
				_camera = value;
			}
		}

		public int Preset
		{
			get
			{
				return _preset;
			}
			set
			{
				_preset = value;
			}
		}

		public Alderel.Share.Data.StaySpan Span
		{
			get
			{
				return _span;
			}
			set
			{
				_span = value;
			}
		}
		public string Comments
		{
			get{ return mComments; }
			set{ mComments = value; }
		}
		public static bool operator ==(TourItem it1, TourItem it2)
		{
			// Two nulls are equal; one null is not.
			return Equals(it1, it2);
		}

		public static bool operator !=(TourItem it1, TourItem it2)
		{
            return !Equals(it1, it2);
		}

		public override bool Equals(object obj)
		{
			TourItem item = obj as TourItem;
			// Comments take no part in equality; a null obj or another type is not equal.
			return (object)item != null && Camera == item.Camera && Preset == item.Preset && Span == item.Span;
		}

		public TourItem Clone()
		{
			// Copies the span so edits to the clone leave this item unchanged.
			return new TourItem(this.Camera, this.Preset, this.Span.Clone() as Alderel.Share.Data.StaySpan,this.Comments);
		}

		#region IData Members

		public override BaseData Copy()
		{
			return Clone();
		}

		public override string[] GetItemStrings()
		{
			return new string[]{this.Camera.ToString(),this.Preset.ToString(),this.Span.ToString(),this.Comments};
		}
		/// <summary>
		/// Made of what Equals compares, so equal items hash alike.
		/// </summary>
		public override int GetHashCode(){
			return Camera.GetHashCode() ^ Preset ^ ((object)Span == null ? 0 : Span.GetHashCode());
		}
		#endregion
	}
}
