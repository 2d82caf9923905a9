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

		/// <summary> An OID of the given sub-ids.</summary>
		public SnmpOID(int[] subids)
		{
			this.subids = (int[]) subids.Clone();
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
