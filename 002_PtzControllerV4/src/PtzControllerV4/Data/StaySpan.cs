using System;

namespace Alderel.Share.Data
{
	/// <summary>
	/// Stay span to a specified position in scan tracks.
	/// </summary>
	public class StaySpan : ICloneable
	{
		public const string DefaultText = "Default";
		private int _value;
		private SpanUnit _unit;
		public const int MinuteFactor = 60;
		public const int HourFactor = 60;

		/// <summary>
		/// default value
		/// </summary>
		public int Value
		{
			get
			{
				return _value;
			}
			set
			{
				_value = value;
			}
		}

		/// <summary>
		/// unit
		/// </summary>
		public SpanUnit Unit
		{
			get
			{
				return _unit;
			}
			set
			{
				_unit = value;
			}
		}

		/// <summary>
		/// Stay length in seconds; a value of 0 or less means no set span and returns -1.
		/// </summary>
		public int Seconds
		{
			get
			{
                if (Value <= 0)
                {
                    return -1;
                }
				int factor = 1;
				switch (Unit)
				{
					case SpanUnit.Minute:
						factor = MinuteFactor;
						break;
					case SpanUnit.Hour:
						// One hour is 60 * 60 = 3600 seconds, so 2 Hour gives 7200.
						factor = HourFactor * MinuteFactor;
						break;
				}

				return factor * Value;
			}
		}

		public StaySpan()
		{
			Value = 1;
			Unit = SpanUnit.Second;
		}

		public StaySpan(int value, SpanUnit unit)
		{
			Value = value;
			Unit = unit;
		}

		public override string ToString()
		{
			if (Value > 0)
			{
				return string.Format("{0} {1}", Value, Unit);
			}

			// A non-positive value shows as the default span.
			return DefaultText;
		}

		public static bool operator ==(StaySpan sp1, StaySpan sp2)
		{
            // Two nulls are equal; one null is not.
            return Equals(sp1, sp2);
		}

		public static bool operator !=(StaySpan sp1, StaySpan sp2)
		{
            return !Equals(sp1, sp2);
		}

		public override bool Equals(object obj)
		{
			StaySpan span = obj as StaySpan;
			// A null obj or another type gives null here and is not equal.
			return (object)span != null && Value == span.Value && Unit == span.Unit;
		}

		public override int GetHashCode()
		{
			// Unit goes in the upper bits; example: 5 with unit value 1 gives 5 + 65536 = 65541.
			return Value + (((int)Unit) << 16);
		}

		#region ICloneable Members

		public object Clone()
		{
			return new StaySpan(Value, Unit);
		}

		#endregion
	}
}
