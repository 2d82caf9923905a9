using System;
using System.Globalization;

namespace zenvatix.snmp.snmp2
{
	/// <summary> An INTEGER (Integer32) value.</summary>
	public class SnmpInt : SnmpVar
	{
		private int value;

		public SnmpInt(int value)
		{
			this.value = value;
		}

		public virtual int IntValue()
		{
			return value;
		}

		public override System.String TypeString
		{
			get
			{
				return "INTEGER";
			}
		}

		/// <summary> The plain decimal value, e.g. "-5".</summary>
		public override System.String ToString()
		{
			return value.ToString(CultureInfo.InvariantCulture);
		}
	}

	/// <summary> An unsigned 32-bit value (Unsigned32), 0 to 4294967295.</summary>
	public class SnmpUnsignedInt : SnmpVar
	{
		private long value;

		/// <exception cref="SnmpException">If value is not in 0..4294967295.</exception>
		public SnmpUnsignedInt(long value)
		{
			if (value < 0 || value > 4294967295L)
			{
				throw new SnmpException("Value out of range 0..4294967295: " + value);
			}
			this.value = value;
		}

		public virtual long LongValue()
		{
			return value;
		}

		public override System.String TypeString
		{
			get
			{
				return "UNSIGNED32";
			}
		}

		/// <summary> The plain decimal value.</summary>
		public override System.String ToString()
		{
			return value.ToString(CultureInfo.InvariantCulture);
		}
	}

	/// <summary> A Counter (Counter32) value.</summary>
	public class SnmpCounter : SnmpUnsignedInt
	{
		/// <exception cref="SnmpException">If value is not in 0..4294967295.</exception>
		public SnmpCounter(long value) : base(value)
		{
		}

		public override System.String TypeString
		{
			get
			{
				return "Counter";
			}
		}
	}

	/// <summary> A Gauge (Gauge32) value.</summary>
	public class SnmpGauge : SnmpUnsignedInt
	{
		/// <exception cref="SnmpException">If value is not in 0..4294967295.</exception>
		public SnmpGauge(long value) : base(value)
		{
		}

		public override System.String TypeString
		{
			get
			{
				return "Gauge";
			}
		}
	}

	/// <summary> A TimeTicks value in hundredths of a second, shown as the plain number.</summary>
	public class SnmpTimeticks : SnmpUnsignedInt
	{
		/// <exception cref="SnmpException">If value is not in 0..4294967295.</exception>
		public SnmpTimeticks(long value) : base(value)
		{
		}

		public override System.String TypeString
		{
			get
			{
				return "Timeticks";
			}
		}
	}

	/// <summary> A Counter64 value, 0 to long.MaxValue (the bound LeafSyntax gives Counter64).</summary>
	public class SnmpCounter64 : SnmpVar
	{
		private long value;

		/// <exception cref="SnmpException">If value is negative.</exception>
		public SnmpCounter64(long value)
		{
			if (value < 0)
			{
				throw new SnmpException("Value out of range 0..9223372036854775807: " + value);
			}
			this.value = value;
		}

		public override System.String TypeString
		{
			get
			{
				return "Counter64";
			}
		}

		/// <summary> The plain decimal value.</summary>
		public override System.String ToString()
		{
			return value.ToString(CultureInfo.InvariantCulture);
		}
	}
}
