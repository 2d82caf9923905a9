using System;

namespace zenvatix.snmp.snmp2
{
	/// <summary>
	/// The base of all SNMP values. A value gives its octets, its text and the name of its type.
	/// </summary>
	public abstract class SnmpVar
	{
		/// <summary> The name of the type of this value, e.g. "INTEGER" or "STRING".</summary>
		public abstract System.String TypeString
		{
			get;
		}

		/// <summary> The content octets of this value as BER writes them, without tag and length.</summary>
		public abstract sbyte[] ToBytes();

		/// <summary> The value as text.</summary>
		public abstract override System.String ToString();

		/// <summary> The shortest two's complement octets of an integer, the most significant first.</summary>
		protected static sbyte[] integerBytes(System.Numerics.BigInteger value)
		{
			byte[] b = value.ToByteArray(false, true);
			sbyte[] octets = new sbyte[b.Length];
			System.Buffer.BlockCopy(b, 0, octets, 0, b.Length);
			return octets;
		}
	}

	/// <summary> The NULL value. It has no octets, and adds nothing to an instance.</summary>
	public class SnmpNull : SnmpVar
	{
		public SnmpNull()
		{
		}

		public override System.String TypeString
		{
			get
			{
				return "NULL";
			}
		}

		public override sbyte[] ToBytes()
		{
			return new sbyte[0];
		}

		public override System.String ToString()
		{
			return "NULL";
		}
	}
}
