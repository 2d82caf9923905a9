using System;
using System.Globalization;
using System.Text;

namespace zenvatix.snmp.snmp2
{
	/// <summary>
	/// An OBJECT IDENTIFIER value. Its text form is the dotted numbers with a leading dot, e.g.
	/// ".1.3.6.1.2.1.1.1.0", the same as MibNode.getNumberedOIDString. Sub-ids are unsigned 32-bit
	/// values kept in an int, so 4294967295 is kept as -1 and printed as 4294967295.
	/// </summary>
	public class SnmpOID : SnmpVar
	{
		/// <summary> The sub-ids, or null when the text given was not an OID.</summary>
		private int[] subids;

		/// <summary>
		/// Reads dotted numbers. Text that starts with a digit is relative to
		/// SnmpAPI.Standard_Prefix unless it starts with "1.3.6.1.2.1", as in
		/// MibModule.getMibNode(String): "1.1.0" gives ".1.3.6.1.2.1.1.1.0". Text that is not an
		/// OID (e.g. a name) gives an OID with no value: ToValue and ToString return null.
		/// </summary>
		public SnmpOID(System.String oid)
		{
			subids = parse(oid);
		}

		/// <summary> An OID of the given sub-ids. A null array gives an OID with no value.</summary>
		public SnmpOID(int[] subids)
		{
			if (subids != null)
			{
				this.subids = (int[]) subids.Clone();
			}
		}

		/// <summary> A copy of the sub-ids as int[], or null when this OID has no value.</summary>
		public virtual System.Object ToValue()
		{
			return subids == null ? null : subids.Clone();
		}

		public override System.String TypeString
		{
			get
			{
				return "OBJID";
			}
		}

		/// <summary> The dotted numbers with a leading dot, "" for no sub-ids, or null when this OID has no value.</summary>
		public override System.String ToString()
		{
			if (subids == null)
			{
				return null;
			}
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < subids.Length; i++)
			{
				sb.Append('.').Append(unchecked((uint) subids[i]).ToString(CultureInfo.InvariantCulture));
			}
			return sb.ToString();
		}

		/// <summary> The BER content octets: the first two sub-ids as one (40 * x + y), then each in base 128.</summary>
		public override sbyte[] ToBytes()
		{
			System.Collections.Generic.List<sbyte> octets = new System.Collections.Generic.List<sbyte>();
			if (subids == null || subids.Length == 0)
			{
				return octets.ToArray();
			}
			ulong first = 40UL * unchecked((uint) subids[0]);
			if (subids.Length > 1)
			{
				first += unchecked((uint) subids[1]);
			}
			appendBase128(octets, first);
			for (int i = 2; i < subids.Length; i++)
			{
				appendBase128(octets, unchecked((uint) subids[i]));
			}
			return octets.ToArray();
		}

		private static void appendBase128(System.Collections.Generic.List<sbyte> octets, ulong v)
		{
			int start = octets.Count;
			octets.Insert(start, (sbyte) (v & 0x7F));
			for (v >>= 7; v != 0; v >>= 7)
			{
				octets.Insert(start, unchecked((sbyte) (0x80 | (int) (v & 0x7F))));
			}
		}

		private static int[] parse(System.String oid)
		{
			if (oid == null)
			{
				return null;
			}
			oid = oid.Trim();
			if (oid.Length > 0 && oid[0] >= '0' && oid[0] <= '9')
			{
				oid = oid.StartsWith("1.3.6.1.2.1", StringComparison.Ordinal) ? "." + oid : SnmpAPI.Standard_Prefix + oid;
			}
			if (!oid.StartsWith(".", StringComparison.Ordinal))
			{
				return null;
			}
			System.String[] parts = oid.Substring(1).Split('.');
			int[] ids = new int[parts.Length];
			for (int i = 0; i < parts.Length; i++)
			{
				uint n;
				if (!System.UInt32.TryParse(parts[i], NumberStyles.None, CultureInfo.InvariantCulture, out n))
				{
					return null;
				}
				ids[i] = unchecked((int) n);
			}
			return ids;
		}
	}
}
