using System;

namespace zenvatix.snmp.snmp2
{
	/// <summary> An IpAddress value: the 4 octets of an IPv4 address.</summary>
	public class SnmpIpAddress : SnmpString
	{
		/// <summary> Reads a dotted quad such as "10.0.0.1", or the 4 octets in the form 'hh:hh:hh:hh'.</summary>
		/// <exception cref="SnmpException">If the text is not an IPv4 address.</exception>
		public SnmpIpAddress(System.String address) : base(parseAddress(address))
		{
		}

		/// <exception cref="SnmpException">If address is not 4 octets.</exception>
		public SnmpIpAddress(sbyte[] address) : base(checkLength(address))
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
			if (address == null)
			{
				throw new SnmpException("Invalid IP address: null");
			}
			sbyte[] octets = hexOctets(address);
			System.String[] parts = address.Split('.');
			if (octets == null && parts.Length == 4)
			{
				octets = new sbyte[4];
				for (int i = 0; i < 4 && octets != null; i++)
				{
					int n;
					if (System.Int32.TryParse(parts[i], System.Globalization.NumberStyles.None, System.Globalization.CultureInfo.InvariantCulture, out n) && n <= 255)
					{
						octets[i] = unchecked((sbyte) n);
					}
					else
					{
						octets = null;
					}
				}
			}
			if (octets == null || octets.Length != 4)
			{
				throw new SnmpException("Invalid IP address: " + address);
			}
			return octets;
		}

		private static sbyte[] checkLength(sbyte[] address)
		{
			if (address == null || address.Length != 4)
			{
				throw new SnmpException("An IP address needs 4 octets");
			}
			return address;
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
