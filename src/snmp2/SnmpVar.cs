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

		/// <summary> The octets of this value. Only the octet string values (SnmpString and its
		/// kinds) have them; the others throw NotSupportedException.</summary>
		public virtual sbyte[] ToBytes()
		{
			throw new System.NotSupportedException(TypeString + " has no octets");
		}

		/// <summary> The value as text.</summary>
		public abstract override System.String ToString();
	}

	/// <summary> The NULL value. It adds nothing to an instance.</summary>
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

		public override System.String ToString()
		{
			return "NULL";
		}
	}
}
