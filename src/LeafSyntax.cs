using System;
using System.Text;

using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using zenvatix.snmp.snmp2;
using zenvatix.utils;
using zenvatix.snmp.mibs.mibparser;
namespace zenvatix.snmp.mibs
{
	public partial class LeafSyntax : java.io.Serializable, MIBConstants, System.ICloneable
	{
		/// <summary> The name of the syntax, e.g. "Integer32" or the name of a textual convention.
		/// </summary>
		public System.String name;
		
		/// <summary> The type code, e.g. 2 for INTEGER or 4 for OCTET STRING.
		/// </summary>
		public sbyte type;
		
		/// <summary> The size in bytes.
		/// </summary>
		public int size;
		
		/// <summary> The lower bound used when there is no range.
		/// </summary>
		public long MIN;
		
		/// <summary> The upper bound used when there is no range.
		/// </summary>
		public long MAX;
		
		/// <summary> The next syntax of the chain; a base type links to itself.
		/// </summary>
		public LeafSyntax syntax;
		
		/// <summary> The range, enumeration or size constraints, or null.
		/// </summary>
		public RangeList range;
		
		/// <summary> The node type the syntax was built from, e.g. 99 for NetworkAddress.
		/// </summary>
		public int node_type;
		
		/// <summary> The name of the base syntax.
		/// </summary>
		public System.String equivName;
		
		/// <summary> The DISPLAY-HINT of a textual convention.
		/// </summary>
		public System.String displayHint;
		
		/// <summary> The STATUS text of a textual convention.
		/// </summary>
		public System.String status;
		
		/// <summary> The DESCRIPTION of a textual convention.
		/// </summary>
		public System.String description;
		
		/// <summary> The REFERENCE of a textual convention.
		/// </summary>
		public System.String reference;
		
		/// <summary> The comments of a textual convention.
		/// </summary>
		public CommentClass commentObj;
		
		/// <summary>
		/// Returns MemberwiseClone(), so the clone has a range of its own.
		/// </summary>
		public virtual System.Object Clone()
		{
			return this.MemberwiseClone();
		}
		
		public virtual System.String getDisplayHint()
		{
			return displayHint;
		}
		
		public virtual System.String getStatus()
		{
			return status;
		}
		
		public virtual System.String getTCDescription()
		{
			return description;
		}
		
		public virtual System.String getReference()
		{
			return reference;
		}
		
		/// <summary>
		/// Links this syntax to the given one, e.g. once the textual convention it names is
		/// defined. A range of its own is kept; without one, the range of the given syntax is used.
		/// </summary>
		public virtual void  updateSyntax(LeafSyntax actualSyntaxToUse)
		{
			this.syntax = actualSyntaxToUse;
			this.type = this.syntax.getType();
			if (this.range == null)
			{
				this.range = this.syntax.range;
			}
		}
		
		/// <summary>
		/// Takes the name and the syntax of the textual convention. MibTC also keeps its display
		/// hint, status, description, reference and comments.
		/// </summary>
		public virtual void  readElements(SyntaxTextualConvention tc, MibModule module)
		{
			this.name = tc.getName();
			this.syntax = new LeafSyntax().readType(tc.getSyntax(), this, module);
		}
		
		public virtual System.String getName()
		{
			return name;
		}
		public virtual void  setName(System.String name)
		{
			this.name = name;
		}
		//NOTE: Range
		//To send a valid description we need to pair up the range with the syntax
		//i.e if we need to print uint8 with range as (1..10) then we need to
		//print uint8 (1..10). So we print the range also.
		public virtual System.String getDescription()
		{
			// Ranges flagged predefined come from the TC and are left out of the description.
			if (this.range != null && !(this.range.preDefinedRange))
			{
				return getName() + " " + this.range;
			}
			else
			{
				return getName();
			}
		}
		/// <summary>
		/// Overwrites the type field with the type at the end of the syntax chain. If that type is
		/// 0, the directly linked syntax supplies it.
		/// </summary>
		public virtual sbyte getType()
		{
			this.type = getSyntax().type;
			if (this.type != 0)
			{
				return this.type;
			}
			else
			{
				return syntax.type;
			}
		}
		public virtual void  setType(sbyte type)
		{
			this.type = type;
		}
		/// <summary> When a Textual conv. is defined using another Textual conv., the 
		/// syntax of the first converges to that of a basic type as defined in 
		/// SMIv1 or SMIv2. Thus eventually all tc's have a base syntax.
		/// For eg., DisplayString gets into a chain of textual conv like
		/// DisplayString -> OctetString
		/// getEquivname() returns the eventual base syntax name. In the above case
		/// OctetString is returned.
		/// </summary>
        public virtual System.String getEquivname()
        {
            // BITS ends here because getSyntax does not follow the link of a leaf named BITS. The
            // loop below stops when getSyntax returns the leaf itself.
            try
            {
                if (getName().Equals("BITS"))
                {
                    return "BITS";
                }
                LeafSyntax leaf_syn = (LeafSyntax) syntax.MemberwiseClone();
                while (leaf_syn.getSyntax() != leaf_syn)
                {
				    // Walk in full circle to get the name of the type
					leaf_syn = leaf_syn.getSyntax();
                }
                return leaf_syn.ToString();
            }
            catch (java.lang.CloneNotSupportedException)
            {
                return getBaseSyntaxName();
            }
		}
        
		public virtual void  setEquivname(System.String equivName)
		{
			this.equivName = equivName;
		}
		
		public virtual System.String[] getEnumlabels()
		{
			if (range != null)
			{
				return range.getEnumlabels();
			}
			else
			{
				return null;
			}
		}
		
		public virtual int[] getEnumint()
		{
			if (range != null)
			{
				return range.getEnumint();
			}
			else
			{
				return null;
			}
		}
		
		public virtual int getSize()
		{
            type = getType();
            if ((type == 4) || (type == 68))
            {
                // With size range items, the largest bound is returned directly without being
                // stored in size.
                if (getRangeItems() != null)
                    return (int) getMax();
                else if (isEnumerated())
                {
                    if (getEquivname().Equals("BITS"))
                    {
                        // BITS sizes are bytes rounded up from the highest bit value: a max of 10
                        // gives (10 + 7) / 8 = 2.
                        size = (int) getMax(); size = (size + 7) / 8;
                    }
                    else
                        size = (int) getMax();
                } 
            }
            else if ((type == 2) || (type == 71))
                size = 4;
            else if ((type == 66) || (type == 65) || (type == 67))
                size = 8;
            else if (type == 70)
                size = 16;
            else if (type == 64)
                size = 4;
            // Unlisted types, and types 4 or 68 with neither range items nor enumeration, return
            // the stored size. That stays Int32.MaxValue unless setSize or the type 64 constructor
            // changed it.
            return size;
		}
		
		public virtual void  setSize(int size)
		{
			this.size = size;
		}
		
		/// <summary>
		/// Without a range, the stored MIN is returned. With spans, this is the smallest lower
		/// bound over the first rangecount spans, e.g. (1..4 | 10..20) gives 1. Otherwise it is the
		/// smallest listed value, which needs at least one value.
		/// </summary>
		public virtual long getMin()
		{
			if (range == null)
				return this.MIN;
			if (isRanged())
			{
				long temp_min = range.min[0];
				
				for (int i = 0; i < range.rangecount; i++)
				{
					if (range.min[i] < temp_min)
					{
						temp_min = range.min[i];
					}
				}
				return temp_min;
			}
			else
			{
				long temp_min = range.values[0];
				for (int i = 0; i < range.values.Length; i++)
				{
					if (range.values[i] < temp_min)
					{
						temp_min = range.values[i];
					}
				}
				return temp_min;
			}
		}
		
		public virtual void  setMin(long MIN)
		{
			this.MIN = MIN;
		}
		
		/// <summary>
		/// Mirrors getMin: (1..4 | 10..20) gives 20. If the range has no spans, it reads values[0],
		/// so an empty value list throws.
		/// </summary>
		public virtual long getMax()
		{
			if (range == null)
				return MAX;
			if (isRanged())
			{
				long temp_max = range.max[0];
				for (int i = 0; i < range.rangecount; i++)
				{
					if (range.max[i] > temp_max)
					{
						temp_max = range.max[i];
					}
				}
				return temp_max;
			}
			else
			{
				long temp_max = range.values[0];
				for (int i = 0; i < range.values.Length; i++)
				{
					if (range.values[i] > temp_max)
					{
						temp_max = range.values[i];
					}
				}
				return temp_max;
			}
		}
		
		public virtual void  setMax(long MAX)
		{
			this.MAX = MAX;
		}
		/// <summary>
		/// A leaf whose syntax is itself ends a syntax chain. Size and MAX start at Int32.MaxValue
		/// and MIN at Int32.MinValue until a typed constructor or a setter narrows them.
		/// </summary>
		public LeafSyntax()
		{
			name = null;
			size = System.Int32.MaxValue;
			MIN = System.Int32.MinValue;
			MAX = System.Int32.MaxValue;
			syntax = this;
			range = null;
		}
		
		/// <summary>
		/// Sets default bounds per type. Unlisted types keep the limits of the parameterless
		/// constructor, and only type 64 gets a size here.
		/// </summary>
		public LeafSyntax(System.String nam, sbyte Type) : this()
		{
			name = nam;
			type = Type;
			if (Type == 64)
			{
				size = 4;
				MIN = 0;
				MAX = 255;
			}
			else if (Type == 66)
			{
				MIN = 0;
				MAX = 4294967295L;
			}
			else if (Type == 65)
			{
				MIN = 0;
				MAX = 4294967295L;
			}
			else if (Type == 67)
			{
				MIN = 0;
				MAX = 4294967295L;
			}
			else if (Type == 68)
			{
				MIN = 0;
				MAX = 65535;
			}
			else if (Type == 6)
			{
				MIN = 0;
				MAX = 4294967295L;
			}
			else if (Type == 71)
			{
				MIN = 0;
				MAX = 4294967295L;
			}
			else if (Type == 4)
			{
				MIN = 0;
				MAX = 65535;
			}
			else if (Type == 70)
			{
				MIN = 0;
				MAX = Int64.MaxValue;
			}
		}
		
		/// <summary>
		/// The node type is converted by getSnmpType first, so an unknown node type gives type -1.
		/// node_type is kept because createvariable treats node type 99 as NetworkAddress.
		/// </summary>
		public LeafSyntax(int type, System.String name, RangeList range):this(name, new LeafSyntax().getSnmpType(type))
		{
			this.range = range;
			this.node_type = type;
		}
		
		public LeafSyntax(sbyte type, System.String name, RangeList range):this(name, type)
		{
			this.range = range;
			this.type = type;
		}
		
		/// <summary>
		/// Wraps createvariable with optional millisecond timing and debug logging. The result,
		/// including null, is passed through unchanged.
		/// </summary>
		public virtual SnmpVar createVariable(System.String value, System.String enc)
		{
            bool isPerformanceLogs = MibOperations.isPerformanceLog(1);
            bool isDebugLogs = MibOperations.isDebugLog(1);
            long startTime = 0;

            if (isPerformanceLogs)
                startTime = System.DateTime.Now.Ticks/TimeSpan.TicksPerMillisecond;

            if (isDebugLogs)
            {
                StringBuilder varmessage =new StringBuilder(SnmpUtils.GetString("LeafSyntax object")).Append(" : ").Append(getName() 
					).Append(" ").Append(SnmpUtils.GetString("value is")).Append(" : ").Append(value);
            
				MibOperations.debugLogging ("createVar","LeafSyntax",varmessage.ToString() );
            }
            SnmpVar newVar = createvariable(value, enc);

            if (isPerformanceLogs)
            {
                long endTime = System.DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
                MibOperations.performanceLogging("createVariable(String, String)", "LeafSyntax", (endTime - startTime));
            }

            if (isDebugLogs)
            {
                String varmessage = null;
				if (newVar != null )
				{
                	varmessage = newVar.ToString();
				}
				MibOperations.debugLogging("createVar","LeafSyntax",varmessage);
            }

            return newVar;

		}
		
		/// <summary>
		/// Every type except 4 rejects an empty string with SnmpException. Unlisted types return
		/// null instead of throwing.
		/// </summary>
		public virtual SnmpVar createvariable(System.String value, System.String enc)
		{
			 if(((type = getType())!=4) && value.Equals(""))
			 {
				 throw new SnmpException( SnmpUtils.GetString("Could not create variable with empty String"));
			 }
			switch (type)

			{
				
				case 4: 
					String valueName = getName();
					if(valueName.Equals("DateAndTime"))
					{
						// The converted text is not returned here. It still goes through the
						// MacAddress and BITS checks and otherwise ends up as an SnmpString.
						value = createVarDateAndTime(value);
					}
					if(valueName.Equals("MacAddress"))
					{
						return createVarMacAddress(value);
					}
					if(valueName.Equals("BITS") || getEquivname().Equals("BITS"))
					{
						return createVarBITS(value);
					}
                    return ((SnmpVar)new SnmpString(value, enc));
				case 3: 
					return ((SnmpVar)new SnmpBitstring(value));
				
				// NetworkAddress, by name or node type 99, takes priority over the quoted hex and
				// binary forms.
				case 64: 
					// Changes for NetworkAddress
					if (getName().Equals("NetworkAddress") || node_type == MIBConstants.NETWORKADDRESS)
					{
						return ((SnmpVar)new SnmpNetworkAddress(value));
					}
					// A quoted value must end in 'H or 'B, in either case, to become an address.
					// Any other quoted form yields SnmpNull.
					if (value.StartsWith("'"))
					{
						if (value.EndsWith("'H") || value.EndsWith("'h"))
						{
							sbyte[] hex_ip = createVarHexIpAddress(value);
							return ((SnmpVar)new SnmpIpAddress(hex_ip));
						}
						else if (value.EndsWith("'B") || value.EndsWith("'b"))
						{
							sbyte[] bin_ip = createVarBinIpAddress(value);
							return ((SnmpVar)new SnmpIpAddress(bin_ip));
						}
					}
					else
					{
						return ((SnmpVar)new SnmpIpAddress(value));
					}
					return ((SnmpVar)new SnmpNull());
				
				case 5: 
					return ((SnmpVar)new SnmpNull());
				
				case 68: 
					
					return ((SnmpVar)new SnmpOpaque(value));
				
				case 6: 
					
					return ((SnmpVar)createVarOBJID(value));
				
				case 2: 
					
					return createVarINTEGER(value);
				
				case 65: 
					
					return createVarCOUNTER(value);
				
				case 66: 
				
					return createVarGAUGE(value);
				
				case 67: 
					
					return createVarTimeTicks(value);
				
				case 69:
					
					return ((SnmpVar)new zenvatix.snmp.snmp2.SnmpNsap(value));
				
				case 70: 
					
					return ((SnmpVar)new SnmpCounter64(getCheckedValue(value)));
				
				case 71: 
					
					return ((SnmpVar)new SnmpUnsignedInt(getCheckedValue(value)));
			}
			return null;
		}
		
		public virtual SnmpVar createVariable(System.String value)
		{
			return createVariable(value, null);
		}
		
		/// <summary>
		/// Reads a number written in decimal, or quoted in hex ('0A'H) or binary ('1010'B), and
		/// checks it against the range, or against getMin() and getMax() when there is none. Text
		/// that is not such a number, or a value outside the range, throws SnmpException.
		/// </summary>
		private long getCheckedValue(System.String value)
		{
			long val;
			try
			{
				System.String number = parseHexFormat(value);
				if (number == null)
				{
					val = System.Int64.Parse(value);
				}
				else if (this.type == 70)
				{
					// parseHexFormat keeps the digits of a Counter64 value as they are, so their
					// radix is read from the last character here.
					val = Convert.ToInt64(number, (System.Char.ToUpper(value[value.Length - 1]) == 'B') ? 2 : 16);
				}
				else
				{
					val = System.Int64.Parse(number);
				}
			}
			catch (System.Exception)
			{
				throw new SnmpException(SnmpUtils.GetString("Not a valid number :") + " " + value);
			}
			bool valid = (range != null) ? range.isValid(val) : (val >= getMin() && val <= getMax());
			if (!valid)
			{
				throw new SnmpException(SnmpUtils.GetString("Value out of range :") + " " + value);
			}
			return val;
		}
		
		/// <summary>
		/// An enumerated INTEGER takes one of its labels, e.g. "up" for up(1). Otherwise the text
		/// must be a number that fits the range and 32 bits, e.g. "-5" or 'FF'H.
		/// </summary>
		public virtual SnmpVar createVarINTEGER(System.String value)
		{
			int enumVal = getInt(value);
			if (isEnumerated() && value.Equals(getLabel(enumVal)))
			{
				return new SnmpInt(enumVal);
			}
			long val = getCheckedValue(value);
			if (val < System.Int32.MinValue || val > System.Int32.MaxValue)
			{
				throw new SnmpException(SnmpUtils.GetString("Value out of range :") + " " + value);
			}
			return new SnmpInt((int) val);
		}
		
		public virtual SnmpVar createVarCOUNTER(System.String value)
		{
			return new SnmpCounter(getCheckedValue(value));
		}
		
		public virtual SnmpVar createVarGAUGE(System.String value)
		{
			return new SnmpGauge(getCheckedValue(value));
		}
		
		public virtual SnmpVar createVarTimeTicks(System.String value)
		{
			return new SnmpTimeticks(getCheckedValue(value));
		}
		
		/// <summary>
		/// Takes a numeric OID such as ".1.3.6.1.2.1.1". Text that SnmpOID cannot read, names
		/// included, throws SnmpException.
		/// </summary>
		public virtual SnmpOID createVarOBJID(System.String value)
		{
			SnmpOID oid = new SnmpOID(value);
			if (oid.ToValue() == null)
			{
				throw new SnmpException(SnmpUtils.GetString("Not a valid OID :") + " " + value);
			}
			return oid;
		}
		
		/// <summary>
		/// Takes the labels of the bits that are set, e.g. "{ a, b }" or "a b", or the octets quoted
		/// in hex ('C0'H) or binary ('11000000'B), which getBITSRange checks. Each bit is one
		/// character of a string of '0' and '1', the label value giving its position, and every 8
		/// characters make one octet, the first being the high bit: with a(0) and c(2), "{ a, c }"
		/// gives the octet A0. "{ }" gives no octets. Other text throws SnmpException.
		/// </summary>
		public virtual SnmpVar createVarBITS(System.String value)
		{
			System.String bits = "";
			if (value.StartsWith("'") && value.Length > 2 && value[value.Length - 2] == '\'')
			{
				System.String digits = value.Substring(1, value.Length - 3);
				char radix = System.Char.ToUpper(value[value.Length - 1]);
				bits = digits;
				if (radix == 'H')
				{
					bits = "";
					try
					{
						for (int i = 0; i < digits.Length; i++)
						{
							bits += Convert.ToString(Convert.ToInt32(digits.Substring(i, 1), 16), 2).PadLeft(4, '0');
						}
					}
					catch (System.Exception)
					{
						throw new SnmpException(SnmpUtils.GetString("Not a valid BITS value :") + " " + value);
					}
				}
				if ((radix != 'H' && radix != 'B') || !getBITSRange(bits))
				{
					throw new SnmpException(SnmpUtils.GetString("Not a valid BITS value :") + " " + value);
				}
			}
			else
			{
				java.util.StringTokenizer tokenizer = new java.util.StringTokenizer(value, "{}, \t\r\n");
				while (tokenizer.hasMoreTokens())
				{
					System.String label = tokenizer.nextToken();
					int bit = getInt(label);
					if (bit < 0)
					{
						throw new SnmpException(SnmpUtils.GetString("Not a valid BITS label :") + " " + label);
					}
					bits = bits.PadRight(bit + 1, '0');
					bits = bits.Substring(0, bit) + "1" + bits.Substring(bit + 1);
				}
			}
			sbyte[] octets = new sbyte[(bits.Length + 7) / 8];
			for (int i = 0; i < bits.Length; i++)
			{
				if (bits[i] == '1')
				{
					octets[i / 8] |= (sbyte) (128 >> (i % 8));
				}
			}
			return new SnmpString(octets);
		}
		
		/// <summary>
		/// Takes the octets in hex, as "00:0a:95:9d:68:16" or '000A959D6816'H. The number of octets
		/// must fit the size range, as checkValue does for strings. Other text throws SnmpException.
		/// </summary>
		public virtual SnmpVar createVarMacAddress(System.String value)
		{
			sbyte[] octets;
			try
			{
				octets = quotedHexOctets(value);
				if (octets == null)
				{
					System.String[] parts = value.Trim('\'').Split(new char[] { ':' });
					octets = new sbyte[parts.Length];
					for (int i = 0; i < parts.Length; i++)
					{
						octets[i] = (sbyte) Convert.ToByte(parts[i], 16);
					}
				}
			}
			catch (System.Exception)
			{
				throw new SnmpException(SnmpUtils.GetString("Not a valid MacAddress :") + " " + value);
			}
			if (range != null && !range.isValid((long) octets.Length))
			{
				throw new SnmpException(SnmpUtils.GetString("Value out of range :") + " " + value);
			}
			return new SnmpString(octets);
		}
		
		/// <summary>
		/// Reads the value through SnmpDateAndTime, written as "1992-5-26,13:30:15.0,-4:0", as
		/// "'07:c8:05:1a:0d:1e:0f:00'" or as '07C8051A0D1E0F00'H, and returns its octets in the form
		/// "'07:c8:05:1a:0d:1e:0f:00'" that SnmpString reads. A value that SnmpDateAndTime rejects
		/// throws SnmpException.
		/// </summary>
		public virtual System.String createVarDateAndTime(System.String value)
		{
			sbyte[] octets;
			try
			{
				sbyte[] hex = quotedHexOctets(value);
				octets = (hex != null ? new SnmpDateAndTime(hex) : new SnmpDateAndTime(value)).byteValue();
			}
			catch (System.Exception)
			{
				throw new SnmpException(SnmpUtils.GetString("Not a valid DateAndTime value :") + " " + value);
			}
			return new SnmpString(octets).ToByteString();
		}
		
		/// <summary>
		/// The octets of a value quoted in hex, e.g. '0A1B'H, or null when the value is not in that
		/// form. Digits that are not hex throw an exception.
		/// </summary>
		private sbyte[] quotedHexOctets(System.String value)
		{
			if (!value.StartsWith("'") || !(value.EndsWith("'H") || value.EndsWith("'h")))
			{
				return null;
			}
			System.String hex = value.Substring(1, value.Length - 3);
			return getByteArray(hex, hex.Length);
		}
		
		/// <summary>
		/// Reads an address quoted in hex, e.g. 'C0A80001'H, which must hold exactly 4 octets.
		/// Other text throws SnmpException.
		/// </summary>
		public virtual sbyte[] createVarHexIpAddress(System.String value)
		{
			return quotedIpAddress(value, 16);
		}
		
		/// <summary>
		/// Reads an address quoted in binary, e.g. '11000000101010000000000000000001'B, which must
		/// hold exactly 4 octets. Other text throws SnmpException.
		/// </summary>
		public virtual sbyte[] createVarBinIpAddress(System.String value)
		{
			return quotedIpAddress(value, 2);
		}
		
		/// <summary>
		/// The 4 octets of an address quoted in hex (radix 16) or binary (radix 2). Other text
		/// throws SnmpException.
		/// </summary>
		private sbyte[] quotedIpAddress(System.String value, int radix)
		{
			sbyte[] octets = null;
			int width = (radix == 16) ? 2 : 8;
			try
			{
				System.String digits = value.Substring(1, value.Length - 3);
				if (digits.Length == 4 * width)
				{
					octets = new sbyte[4];
					for (int i = 0; i < 4; i++)
					{
						octets[i] = (sbyte) Convert.ToInt32(digits.Substring(width * i, width), radix);
					}
				}
			}
			catch (System.Exception)
			{
				octets = null;
			}
			if (octets == null)
			{
				throw new SnmpException(SnmpUtils.GetString("Not a valid IpAddress :") + " " + value);
			}
			return octets;
		}
		
		
		private System.String parseHexFormat(System.String value)
		{
			if (value != null)
			{
				int length = value.Length;
				System.String removeLastChar = value.Substring(0, (length - 1) - (0));
				char radixChar = System.Char.ToUpper(value[length - 1]);
				
				int radix = 16;
				if (removeLastChar.StartsWith("'") || removeLastChar.StartsWith("`"))
				{
					if (removeLastChar.EndsWith("'") || removeLastChar.EndsWith("`"))
					{
						if (radixChar != 'H' && radixChar != 'B')
							throw new java.lang.IllegalArgumentException();
						removeLastChar = removeLastChar.Substring(1, (length - 2) - (1));
						if (radixChar == 'B')
							radix = 2;
                        if (this.type == 70)
                            return removeLastChar;
						else
						    return Convert.ToInt64(removeLastChar, radix).ToString();
					}
				}
			}
			return null;
		}
		
		override public System.String ToString()
		{
			return name;
		}
		public virtual System.String toTagString()
		{
			return ("" + SnmpUtils.GetString("SYNTAX:") + " ") + getDescription();
		}
		
		public virtual System.String getLabel(int val)
		{
			if (range != null)
			{
				return range.getLabel(val);
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// Returns -1 without a range, which cannot be told apart from a label mapped to -1.
		/// </summary>
		public virtual int getInt(System.String s)
		{
			if (range != null)
			{
				return range.getEnumInt(s);
			}
			else
			{
				return - 1;
			}
		}
		
		/// <summary>
		/// Without a range, the value must lie between getMin() and getMax(), both inclusive.
		/// </summary>
		public virtual bool checkValue(int i)
		{
			if (range != null)
			{
				return range.isValid(i);
			}
			else if(i < getMin())
			{
				return false;
			}
            else if (i > getMax() )
            {
                return false;
            }
            else
			{
				return true;
			}
		}
		
		/// <summary>
		/// Without a range, every string is accepted.
		/// </summary>
		public virtual bool checkValue(System.String s)
		{
			if (range != null)
			{
				return range.isValid(s);
			}
			else
			{
				return true;
			}
		}
		
		/// <summary>
		/// Ranges inherited from a TC are flagged predefined and do not count.
		/// </summary>
		public virtual bool isConstrained()
		{
			return (range != null && !range.preDefinedRange);
		}
		
		public virtual bool isEnumerated()
		{
			bool retVal = false;
			if (range != null)
			{
				 retVal = range.isEnumerated();
			}
			return retVal;
		}
		
		public virtual bool isRanged()
		{
			bool retVal = false;
			if (range != null)
			{
			   retVal = range.isRanged();
			}
			return retVal;
		}
		
		///<summary>
		/// Encodes the indexvector as integer values.
		/// For numerics the number, for strings length + dotted ascii chars and
		/// for all other types the dotted string itself.
		///</summary>
                /// <exception cref="java.lang.NumberFormatException"> </exception>
		public virtual int[] encodeInstanceString(java.util.Vector indexVector, java.util.Vector indexMibNodes)
		{
           // Each element of indexVector is paired by position with indexMibNodes, so
           // indexMibNodes needs at least as many elements. An empty or null indexVector returns
           // null. Integers add one number each. Strings and OIDs add their values, with an
           // optional length prefix. Other kinds of SnmpVar add nothing beyond the NetworkAddress
           // marker.
           bool isPerformanceLogs = MibOperations.isPerformanceLog(1);
                bool isDebugLogs = MibOperations.isDebugLog(1);
                long startTime = 0;

                if (isPerformanceLogs)
                    startTime = System.DateTime.Now.Ticks/TimeSpan.TicksPerMillisecond;

                if (isDebugLogs)
                {
                    StringBuilder instmessage = new StringBuilder(SnmpUtils.GetString("LeafSyntax object:")).Append(" : ").Append(getName()).Append(" ").Append(
                        SnmpUtils.GetString("index vector")).Append(" : ").Append(" ").Append(indexVector).Append(" ").Append(SnmpUtils.GetString("indexMibNodes")).Append(" : ").Append(indexMibNodes);
                        MibOperations.debugLogging("encodeInstStr", "LeafSyntax", instmessage.ToString());
                }

                int[] ans = null;
			if (indexVector != null && !indexVector.isEmpty())
			{
				// The whole index can hold at most 127 numbers. A longer encoding throws
				// IndexOutOfRangeException before the trimmed copy at the end is made.
				int[] tempans = new int[127]; 
				int ansindex = 0;
                                int count = 0;
				for (java.util.Enumeration e = indexVector.elements(); e.hasMoreElements();)
				{
					MibNode m = (MibNode)indexMibNodes.elementAt(count);
					SnmpVar r = (SnmpVar) e.nextElement();
					if (r is SnmpUnsignedInt)
					{
						tempans[ansindex++] = (System.Int32)((SnmpUnsignedInt)r).LongValue();
					}
					else if (r is SnmpInt)
					{
						tempans[ansindex++] = ((SnmpInt)r).IntValue();
					}
					else
					{
						if(r is SnmpNetworkAddress)
						{
							// NetworkAddress type includes the IPAddress type. Looks awkwards but has to
							// be done, as because of the inconsistency in MIBs NetworkAddress type cannot be
							// considered fixed length exclusively or otherwise.
							tempans[ansindex++] = 1;
						}
						// This is not chained with else, so an SnmpNetworkAddress that is also an
						// SnmpString has its bytes written right after the marker 1.
						if (r is SnmpString)
						{
							
							sbyte[] sByte = r.ToBytes();
							int octetsLength = sByte.Length;
							
							// SnmpIpAddress is of type Snmp String, Encoded separately
							if (!(r is SnmpIpAddress))
                            {
                                // If there is no node, or the node's syntax is not type 4, only a
                                // message is logged. The bytes are still written, with no length
                                // prefix.
                                if (m == null)
                                {
                                    if (MibOperations.errMsg)
                                    {
                                        MibOperations.printLogMessage(SnmpUtils.GetString("Can't find node for this String index in vector :") + " " + r , 2);
                                    }
                                }
                                else
                                {
                                    sbyte type = m.getSyntax().getType();
                                    if( type != 4 )
									{
										if (MibOperations.errMsg)
                                    	{
                                        	MibOperations.printLogMessage(SnmpUtils.GetString("Node syntax not String type") + " " + m.label , 2);
                                    	}
									}
                                    else
                                    {
                                        bool Is_Implied = false;
                                        // Only the index that its row names IMPLIED drops the
                                        // length, as in the OID branch below.
                                        if (m.isImplied())
                                            Is_Implied = true;
                                        // A length prefix is written for variable-size strings
                                        // (min differs from max) and for strings sized 0..0.
                                        // Fixed-size strings and IMPLIED indexes get the bytes
                                        // only. Example: "ab" with SIZE(0..8) gives 2.97.98, and
                                        // with SIZE(2) gives 97.98.
                                        if ((m.getSyntax().getMin() != m.getSyntax().getMax()) && ( !Is_Implied ))
                                        {
                                           tempans[ansindex++] = octetsLength;
                                        }
                                        else if ((!Is_Implied) && (m.getSyntax().getMin() == 0))
                                        {
                                           tempans[ansindex++] = octetsLength;
                                        }
                                    }
								}
							}
							for (int i = 0; i < octetsLength; i++)
							{
								// Masking maps negative sbytes into 0..255, e.g. -1 becomes 255.
								tempans[ansindex++] = sByte[i] & 255;
							}
						}
						else if (r is SnmpOID)
						{
							int[] oids = (int[]) ((SnmpOID) r).ToValue();
                            if (m == null)
                            {
                                if (MibOperations.errMsg)
                                {
                                    MibOperations.printLogMessage(SnmpUtils.GetString("Can't find node for this OID index in vector :") + " " + r , 2);
                                }
                            }
                            else
                            {
                                sbyte type = m.getSyntax().getType();
                                if( type != 6 )
								{
									if (MibOperations.errMsg)
                                	{
                                        MibOperations.printLogMessage(SnmpUtils.GetString("Node syntax not OID type") + " " + m.label , 2);
                                	}
								}
                                else
                                {
                                    bool Is_Implied = false;
                                    if (m.isImplied())
                                            Is_Implied = true;
                                   // OID values get their component count in front unless the node
                                   // is IMPLIED, e.g. 1.3.6 becomes 3.1.3.6.
                                   if (!Is_Implied)
                                    {
                                        tempans[ansindex++] = oids.Length;
                                    }
                                }
                            }
							for (int i = 0; i < oids.Length; i++)
							{
								tempans[ansindex++] = oids[i];
							}
						}
					}
                                        count++;
				}
				ans = new int[ansindex];
				for (int q = 0; q < ansindex; q++)
				{
					ans[q] = tempans[q];
				}
            }
          
                if (isPerformanceLogs)
                {
                    long endTime = System.DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
                    MibOperations.performanceLogging("encodeInstanceString(Vector, Vector)", "LeafSyntax", (endTime - startTime));
                }

                if (isDebugLogs)
                {
                String instOID = null;
                    if (ans != null )
                        instOID = new SnmpOID(ans).ToString();
                    StringBuilder instmessage = new StringBuilder(SnmpUtils.GetString("LeafSyntax object")).Append(" : ").Append(getName()).Append(" ").Append(SnmpUtils.GetString("index oid")).
                                Append(" : ").Append(instOID);
                                instOID = instmessage.ToString();
                    MibOperations.debugLogging("encodeInstStr", "LeafSyntax", instOID);
                }
            return ans;
		}
		
		/// <summary>
		/// Parses dotted numbers, e.g. "1.3.6" gives {1, 3, 6}. StringTokenizer skips empty parts,
		/// so "1..3" gives {1, 3}. A non-numeric part throws FormatException.
		/// </summary>
		public virtual long[] stringToArray(System.String str)
		{
			long[] ans = null;
			java.util.StringTokenizer tokenizer = new java.util.StringTokenizer(str, ".");
			int length = tokenizer.countTokens();
			ans = new long[length];
			int i = 0;
			while (tokenizer.hasMoreTokens())
			{
				ans[i] = System.Int64.Parse(tokenizer.nextToken("."));
				i++;
			}
			return ans;
		}
		
		public virtual void  setSyntax(LeafSyntax syn)
		{
			syntax = syn;
		}
		
                /// <summary>This method checks whether the Syntax is of BITS-type and accordingly
                /// returns the LeafSyntax object.
                /// </summary>
                /// <returns>
                /// The LeafSyntax object.
                /// </returns>
		public virtual LeafSyntax getSyntax()
		{
			// This follows syntax links until it reaches a leaf that links to itself or is named
			// BITS; the chain must end in such a leaf or the recursion never stops. getName() must
			// not be null here, so a leaf from the parameterless constructor needs setName before
			// getType, getSize or createvariable.
			if (!getName().Equals("BITS") && syntax != this)
			{
				return syntax.getSyntax();
			}
			else
			{
				return this;
			}
		}
		
                /// <summary>
                /// Returns the <i>RangeList</i> object associated with this LeafSyntax object.
                /// </summary>
                /// <returns>
                /// The RangeList object.
                /// </returns>
		public virtual RangeList getRange()
		{
			return range;
		}
		
		/// <summary>
		/// Spans print as "min .. max" and single values as the value plus a space, e.g. "1 .. 10"
		/// and "5 ". Returns null when there is no range or it has no spans.
		/// </summary>
		public virtual System.String[] getRangeItems()
		{
			System.String[] retArray = null;
			
			if (range != null && isRanged())
			{
				int length = range.rangecount;
                                retArray = new System.String[length];
				for (int i = 0; i < range.rangecount; i++)
				{
					if (range.rangetype[i])
					{
						retArray[i] = ("" + range.min[i] + " .. ") + range.max[i];
					}
					else
					{
						retArray[i] = ("" + range.max[i]) + " ";
					}
				}
			}
			return retArray;
		}
		
		public virtual void  setRange(RangeList range)
		{
			this.range = range;
		}
		
		/// <summary> 
		/// Constructs LeafSyntax from the BaseSyntax. Resolves Textual Conv.
		/// If the type is other than TC, assigns primitive type to the leaf. Else
		/// assigns the syntax of the Textual conv to the leaf. 
		/// (leaf is the syntax of the MibNode)
		/// </summary>
		public virtual LeafSyntax readType(BaseSyntax bs, System.Object parentType, MibModule module)
		{
			// Resolution order: the base type name is looked up in the shared genericTcList. A TC
			// is then searched first among the module's own TCs, then among the undefined standard
			// TCs. Shared entries are cloned before their range is changed.
			int type = bs.getType();
			MibOperations.debugPrint(SnmpUtils.GetString("Parent Object class :") + 
				ObjectImpl.getClass(parentType) + " : " + 
				parentType, 0);
			MibOperations.debugPrint("" + 
				SnmpUtils.GetString("SYNTAX :") + " " + 
				getTypeStr(type), 0);
			
			
			bool isTC = bs is SyntaxTextualConvention ? true : false;
			System.String tcName = null;
			if (isTC)
			{
				tcName = ((SyntaxTextualConvention) bs).getName();
				MibOperations.debugPrint("" + 
					SnmpUtils.GetString("Using Textual Convention :") + 
					tcName, 0);
				
			}
			
			// This decides whether the parsed syntax's own range is merged with the resolved
			// type's range below.
			bool hasOwnRange = bs.getRange() != null?true:false;
			RangeList resulting_range = null;
			LeafSyntax leaf_syn = null;
			if (getTypeStr(type) != null)
			{
				leaf_syn =(LeafSyntax) module.mibOps.genericTcList.get(getTypeStr(type));
			}
			
			bool isMibTC = parentType is MibTC;
			
			bool leaf_already_cloned = false;
			
			// Without a generic entry, only type 2 written through a TC can be resolved. Any other
			// type returns null.
			if (leaf_syn == null)
			{
				if (type == 2)
				{
					if (!isTC)
					{
						MibOperations.debugPrint(SnmpUtils.GetString("This is not a TC strangely .. for object ") + 
							parentType, 3);
					}
					else
					{
						LeafSyntax temp = module.getMibTC(tcName);
						
						if (temp == null)
						{
							temp = module.getNonDefinedStdTC(tcName);
						}
						
						if (temp == null)
						{
							MibOperations.debugPrint(SnmpUtils.GetString("Found a link to an unresolved TC :") + 
								" " + tcName + 
								SnmpUtils.GetString(".. for node") + " " + 
								parentType, 3);
							
							// create a dummy leaf, so that,when the definition is found for this TC,
							// all the objects can be updated
							
							java.util.Vector ut = (java.util.Vector) module.unResolvedTCList.get(tcName);
							if (ut == null)
							{
								ut = new java.util.Vector();
								module.unResolvedTCList.put(tcName, ut);
							}
							// Every object that uses the TC before it is defined is recorded under
							// the TC name. Duplicates are not filtered.
							ut.addElement(parentType);
							// The placeholder has no type or range, and its syntax points to
							// itself. Size, MIN and MAX keep the defaults of the parameterless
							// constructor.
							leaf_syn = new LeafSyntax();
							leaf_already_cloned = true;
							leaf_syn.name = tcName;
							leaf_syn.equivName = leaf_syn.name;
						}
						else
						{
							leaf_syn = temp;
							if (isMibTC)
							{
								((MibTC) parentType).range = leaf_syn.range;
							}
						}
					}
				}
				else
				{
					MibOperations.debugPrint(SnmpUtils.GetString("Funny results: Examine this case :") + " " + 
						parentType, 3);
					
					return null;
				}
			}
			else
			{
				if (isTC)
				{
                    LeafSyntax tcDefinition = module.getMibTC(tcName);
                    if (tcDefinition == null)
                    {
                        tcDefinition = module.getNonDefinedStdTC(tcName);
                    }
                    if (tcDefinition == null)
					{
						//Convert the generic TC into a local TC and assign
						// this to  MibTC.
						// But take a clone of the existing TC and update
						// the parameters, otherwise all the other base TCs
						// will also become invalid.
            						try
            						{
            							leaf_syn =(LeafSyntax) leaf_syn.MemberwiseClone();
                                        leaf_syn.equivName = leaf_syn.name;
            							leaf_syn.name = tcName;
            							if (leaf_syn.range != null)
            							{
            								// Since as for any TC, range is predefined.
            								leaf_syn.range.preDefinedRange = true;
            							}
            							if(isMibTC)
										{
											((MibTC) parentType).range = leaf_syn.getRange();
											((MibTC) parentType).type = leaf_syn.getType();
										}
                                        // The first entry registered under a TC name wins; later
                                        // clones with the same name are not stored.
                                        if (module.mibOps.genericTcList.get(tcName) == null)
                                        {
                                            module.mibOps.genericTcList.put(tcName, leaf_syn);
                                        }
            						}
						catch(java.lang.CloneNotSupportedException e)
						{
							MibOperations.debugPrint("" + 
								SnmpUtils.GetString("Error cloning syntax :") + 
								" " + e, 3);
						}
					}
					else
					{
						sbyte baseSyntaxType = leaf_syn.getType();
						try
						{
							leaf_syn =(LeafSyntax) tcDefinition.MemberwiseClone();
						}
						catch(java.lang.CloneNotSupportedException e)
						{
							e.printStackTrace();
						}
						// These writes change the module's TC object and its syntax, not only the
						// clone taken above, so the base type is recorded in the shared definition
						// too.
						tcDefinition.syntax.type = baseSyntaxType;
						tcDefinition.type = baseSyntaxType;
						leaf_syn.syntax.type = baseSyntaxType;
						if (isMibTC)
						{
							((MibTC) parentType).range = leaf_syn.getRange();
						}
						
						// A range that comes from the TC, when the node gave none of its own, is
						// flagged predefined, so getDescription and isConstrained ignore it.
						if (!hasOwnRange && leaf_syn.getRange() != null)
						{
							leaf_syn.getRange().preDefinedRange = true;
						}
						leaf_already_cloned = true;
					}
				}
				else if (isMibTC)
				{
					((MibTC) parentType).range = leaf_syn.getRange();
					((MibTC) parentType).type = leaf_syn.getType();
				}
				
			}
			
			// The node's own range is merged with the resolved type's range by
			// RangeList.getInstance. MibTC parents receive the merged result.
			if (hasOwnRange)
			{
				// Update the range
				resulting_range = new RangeList().getInstance(bs.getRange(), leaf_syn.getRange());
				if (isMibTC) ((MibTC) parentType).range = resulting_range;
			}
			
			if (!leaf_already_cloned)
			{
				
				try
				{
					// The clone is taken before the range is replaced, so the shared entry keeps
					// its range. The merged range is cloned as well, so the leaf does not share it
					// with the MibTC parent.
					leaf_syn =(LeafSyntax) leaf_syn.MemberwiseClone();
					if (hasOwnRange)
					{
						leaf_syn.range =(RangeList) resulting_range.MemberwiseClone();
					}
				}
				catch(java.lang.CloneNotSupportedException e)
				{
					MibOperations.debugPrint("" + 
						SnmpUtils.GetString("Error cloning syntax :") + 
						" " + e, 3);
				}
				
				leaf_syn.initializeMINandMAXvalues();
				
				return leaf_syn;
			}
			else
			{
				try
				{
					if (leaf_syn != null && resulting_range != null)
						leaf_syn.range =(RangeList) resulting_range.MemberwiseClone();
					leaf_syn.initializeMINandMAXvalues();
				}
				catch(java.lang.CloneNotSupportedException)
				{
					
				}
				return leaf_syn;
			}
			
		}
		
		// Unsigned types ranges must always be given from the defn. of the type and not
		// from the MIB defn. Example 0 .. 12 for a counter is invalid. Always the range is
		// 0..4294967295L for a counter type. This can be verified using the .. syntax
		// itself. But in case of integer and gauges a range can be given in the MIB itself.
		public virtual void  initializeMINandMAXvalues()
		{
			// This only clears addSizeTag on the range for types 66, 2, 71 and 67. MIN and MAX are
			// not touched.
			if (type == 66 || type == 2 || type == 71 || type == 67)
			{
				if (range != null)
				{
					range.addSizeTag = false;
				}
			}
		}
		/// <summary>
		/// Maps node type codes to the type codes used in this class, e.g. 65 and 64 both give 2,
		/// and 72 gives 70. Unknown codes give -1. The two code sets overlap, so a value must go to
		/// the right one.
		/// </summary>
		public virtual sbyte getSnmpType(int nodeType)
		{
			switch (nodeType)
			{
				
				case MIBConstants.INTEGER32: 
				case MIBConstants.INTEGER: return 2;
				
				case MIBConstants.UNSIGNED32: return 66;
				
				case MIBConstants.GAUGE32: 
				case MIBConstants.GAUGE: return 66;
				
				case MIBConstants.COUNTER: 
				case MIBConstants.COUNTER32: return 65;
				
				case MIBConstants.COUNTER64: return 70;
				
				case MIBConstants.TIMETICKS: return 67;
				
				case MIBConstants.OCTETSTRING: return 4;
				
				case MIBConstants.IPADDRESS: 
				case MIBConstants.NETWORKADDRESS: return 64;
				
				case MIBConstants.OPAQUE: return 68;
				
				case MIBConstants.OBJECT_IDENTIFIER: return 6;
				
				case MIBConstants.BITSTRING: return 3;
				
				case MIBConstants.NULL: return 5;
				
				default: return - 1;
			}
		}
		
		
		/// <summary>
		/// The high four bits pick the table and the low four bits the entry: 66 picks
		/// numericStr[2] and 97 picks alphaStr[1]. Any other value except 1 is logged and returns
		/// null.
		/// </summary>
		public virtual System.String getTypeStr(int type)
		{
			if ((type & 240) == 64)
			{
				return MIBConstants.numericStr[type & 15];
			}
			else if ((type & 240) == 96)
			{
				return MIBConstants.alphaStr[type & 15];
			}
			else if (type == MIBConstants.OBJECT_IDENTIFIER)
			{
				return "OBJECT IDENTIFIER";
			}
			else
			{
				if (MibOperations.errMsg)
				{
					MibOperations.printLogMessage("" + SnmpUtils.GetString("ASSERT:Wrong type:")+ type + SnmpUtils.GetString(". Verify code."), 2);
				}
				return null;
			}
		}
		
		/// <summary>
		/// Hides Object.MemberwiseClone with a public version that also copies a range, so callers
		/// typed as LeafSyntax get a clone with its own RangeList. The syntax link stays shared.
		/// </summary>
		public new virtual System.Object MemberwiseClone()
		{
			LeafSyntax cloneObject = (LeafSyntax) base.MemberwiseClone();
			
			// A MibTC clone takes its range and type from the end of its syntax chain rather than
			// from itself.
			if (this is MibTC)
			{
				RangeList tmp_range = getSyntax().range;
				if (tmp_range != null)
				{
					cloneObject.range =(RangeList) tmp_range.MemberwiseClone();
				}
				
				cloneObject.type = cloneObject.getType();
			}
			else
			{
				if (range != null)
				{
					cloneObject.range =(RangeList) range.MemberwiseClone();
				}
			}
			return cloneObject;
		}
		
		public virtual bool getBITSRange(System.String val)
		{
			return range != null && range.getRange(val);
		}
		
		/// <summary>
		/// Type 64 keeps its own name, and enumerated type 4 reports "BITS". Anything else comes
		/// from MibOperations.equivName, which yields null for a type it does not hold.
		/// </summary>
		public virtual System.String getBaseSyntaxName()
		{
			//We need to explicitly check the base syntax as it will be modified by TC.
			sbyte type = getType();
			if (type == 64)
				return getName();
			else if (type == 4 && isEnumerated())
				return "BITS";
			else
			{
				return (System.String) MibOperations.equivName.get(new java.lang.Byte(type));
			}
		}
		
		
		/// <summary>
		/// Consumes inst the way each index node would be encoded. Returns true only if all of inst
		/// is used exactly; running past the end returns false.
		/// </summary>
		public virtual bool isFixedLength(long[] inst, java.util.Vector indexMibNodes)
		{
			int len = inst.Length;
			int index = 0;
			bool Is_implied = false;
			bool foundFlag = false;
			bool impliedChecked = false;
			int nodesSize = indexMibNodes.size();
			LeafSyntax lsyn = null;
			for (int i = 0; i < nodesSize; i++)
			{
				MibNode mNode = (MibNode)indexMibNodes.elementAt(i);
				// IMPLIED is checked once, on the first node's parent. When it is set, one fewer
				// node is consumed.
				if (!impliedChecked)
				{
					impliedChecked = true;
					Is_implied = mNode.getParent().isImplied();
					if (Is_implied)
						nodesSize--;
				}
				lsyn = mNode.getSyntax();
				if (lsyn != null)
				{
					// An instance used up before this node is not one of these indexes.
					if (index == len)
						return false;
					int cType = lsyn.getType();
					if (cType == 6)
					{
						long ind = inst[index++];
						index += (int)ind;
						if (index > inst.Length)
						{
							break;
						}
					}
					else if (cType == 64)
					{
						//The first number if the length is always 4 
						if (lsyn.getEquivname().Equals("NetworkAddress"))
						{
							// NetworkAddress carries the leading 1 written by
							// encodeInstanceString, so it uses 5 numbers instead of 4.
							index++;
						}
						index += 4;
						if (index > inst.Length)
						{
							break;
						}
					}
					else if (cType == 4)
						//Must be strings and counter64  is encoded like that. care should be taken in decoding also
					{
						long ind = inst[index];
						// Fixed-size strings use getSize instead of the number found at this
						// position; any other string is preceded by its length, which is counted.
						if (lsyn.isFixedLen())
							ind = lsyn.getSize();
						else
							index++;
						index += (int)ind;
						if (index > inst.Length)
						{
							break;
						}
					}
					else
					{
						index++;      //Integer and unsigned Integer
						if (index > inst.Length)
						{
							break;
						}
					}
				}
			}
			if (len == index)
			{
				foundFlag = true;
			}
			return foundFlag;
		}
		/// <summary>
		/// True when min equals max, e.g. a range whose only size is 6.
		/// </summary>
		public virtual bool isFixedLen()
		{
			//If both are the same we have a fixed length
			return (getMin() == getMax())?true:false;
		}
		
		//Converts the hex string into byte array.
		///<exception cref="java.lang.NumberFormatException"> </exception>
		private sbyte[] getByteArray(System.String value, int length)
		{
			sbyte[] ans = new sbyte[length / 2];
			int digit, i = 0;
			int ans_index = 0;
			for (i = 0; i < length; i += 2)
			{
				System.String hex = value.Substring(i, (i + 2) - (i));
				digit = Convert.ToInt32(hex, 16);
				ans[ans_index++] = (sbyte) (digit & 255);
			}
			return ans;
		}
	}
}
