using System;

namespace zenvatix.snmp.snmp2
{
	/// <summary> An IpAddress value: the 4 octets of an IPv4 address.</summary>
	public class SnmpIpAddress : SnmpString
	{
		/// <summary> Reads a dotted quad such as "10.0.0.1".</summary>
		/// <exception cref="SnmpException">If the text is not an IPv4 address.</exception>
		public SnmpIpAddress(System.String address) : base(parseAddress(address))
		{
		}

		/// <summary> The 4 octets of the address.</summary>
		public SnmpIpAddress(sbyte[] address) : base(address)
		{
		}

		public override System.String TypeString
		{
			get
			{
				return "IpAddress";
			}
		}

		/// <summary> The dotted quad, e.g. "10.0.0.1".</summary>
		public override System.String ToString()
		{
			return (value[0] & 0xFF) + "." + (value[1] & 0xFF) + "." + (value[2] & 0xFF) + "." + (value[3] & 0xFF);
		}

		private static sbyte[] parseAddress(System.String address)
		{
			System.String[] parts = address.Split('.');
			sbyte[] octets = new sbyte[4];
			for (int i = 0; i < 4; i++)
			{
				int n;
				if (parts.Length != 4 || !System.Int32.TryParse(parts[i], System.Globalization.NumberStyles.None, System.Globalization.CultureInfo.InvariantCulture, out n) || n > 255)
				{
					throw new SnmpException("Invalid IP address: " + address);
				}
				octets[i] = unchecked((sbyte) n);
			}
			return octets;
		}
	}

	/// <summary> An SMIv1 NetworkAddress value, which holds an IpAddress.</summary>
	public class SnmpNetworkAddress : SnmpIpAddress
	{
		/// <exception cref="SnmpException">If the text is not an IPv4 address.</exception>
		public SnmpNetworkAddress(System.String address) : base(address)
		{
		}

		public override System.String TypeString
		{
			get
			{
				return "NetworkAddress";
			}
		}
	}
}
