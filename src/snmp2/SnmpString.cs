using System;
using System.Text;

namespace zenvatix.snmp.snmp2
{
	/// <summary>
	/// An OCTET STRING value. Its text form for octets is 'hh:hh:..': single quotes around hex
	/// octets separated by colons, '' for no octets.
	/// </summary>
	public class SnmpString : SnmpVar
	{
		/// <summary> The octets of the value.</summary>
		protected sbyte[] value;

		/// <summary>
		/// Text in the form 'hh:hh:..' gives those octets. Other text is encoded with the named
		/// encoding, or with one byte per char (ISO-8859-1) when encoding is null.
		/// </summary>
		/// <exception cref="SnmpException">If the encoding is unknown.</exception>
		public SnmpString(System.String value, System.String encoding)
		{
			this.value = hexOctets(value);
			if (this.value == null)
			{
				if (encoding == null)
				{
					this.value = com.ms.vjsharp.lang.StringImpl.getBytes(value);
				}
				else
				{
					byte[] b;
					try
					{
						b = Encoding.GetEncoding(encoding).GetBytes(value);
					}
					catch (System.ArgumentException)
					{
						throw new SnmpException("Unknown encoding: " + encoding);
					}
					this.value = new sbyte[b.Length];
					System.Buffer.BlockCopy(b, 0, this.value, 0, b.Length);
				}
			}
		}

		public SnmpString(sbyte[] value)
		{
			this.value = (sbyte[]) value.Clone();
		}

		public override System.String TypeString
		{
			get
			{
				return "STRING";
			}
		}

		/// <summary> A copy of the octets.</summary>
		public override sbyte[] ToBytes()
		{
			return (sbyte[]) value.Clone();
		}

		/// <summary> The octets as text, one char per byte (ISO-8859-1).</summary>
		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.StringImpl.createString(value);
		}

		/// <summary> The octets in the form 'hh:hh:..', e.g. {10, -1} gives '0a:ff'.</summary>
		public virtual System.String ToByteString()
		{
			StringBuilder sb = new StringBuilder("'");
			for (int i = 0; i < value.Length; i++)
			{
				if (i > 0)
				{
					sb.Append(':');
				}
				sb.Append((value[i] & 0xFF).ToString("x2"));
			}
			return sb.Append('\'').ToString();
		}

		/// <summary> The octets of text in the form 'hh:hh:..', or null when the text is not in that form.</summary>
		protected static sbyte[] hexOctets(System.String text)
		{
			if (text.Length < 2 || text[0] != '\'' || text[text.Length - 1] != '\'')
			{
				return null;
			}
			System.String inner = text.Substring(1, text.Length - 2);
			if (inner.Length == 0)
			{
				return new sbyte[0];
			}
			System.String[] parts = inner.Split(':');
			sbyte[] octets = new sbyte[parts.Length];
			for (int i = 0; i < parts.Length; i++)
			{
				System.String p = parts[i];
				if (p.Length < 1 || p.Length > 2 || !System.Uri.IsHexDigit(p[0]) || !System.Uri.IsHexDigit(p[p.Length - 1]))
				{
					return null;
				}
				octets[i] = unchecked((sbyte) System.Convert.ToInt32(p, 16));
			}
			return octets;
		}
	}

	/// <summary> An Opaque value: octets, given as text like SnmpString and shown as 'hh:hh:..'.</summary>
	public class SnmpOpaque : SnmpString
	{
		public SnmpOpaque(System.String value) : base(value, null)
		{
		}

		public override System.String TypeString
		{
			get
			{
				return "Opaque";
			}
		}

		public override System.String ToString()
		{
			return ToByteString();
		}
	}

	/// <summary> An NsapAddress value: octets, given as text like SnmpString and shown as 'hh:hh:..'.</summary>
	public class SnmpNsap : SnmpString
	{
		public SnmpNsap(System.String value) : base(value, null)
		{
		}

		public override System.String TypeString
		{
			get
			{
				return "NsapAddress";
			}
		}

		public override System.String ToString()
		{
			return ToByteString();
		}
	}

	/// <summary> An SMIv1 BIT STRING value: octets, given as text like SnmpString and shown as 'hh:hh:..'.</summary>
	public class SnmpBitstring : SnmpString
	{
		public SnmpBitstring(System.String value) : base(value, null)
		{
		}

		public override System.String TypeString
		{
			get
			{
				return "BITSTRING";
			}
		}

		public override System.String ToString()
		{
			return ToByteString();
		}
	}
}
