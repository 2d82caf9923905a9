/*
 * Holds the name and description of one group, fixed at construction. ToString gives the type name
 * and hash code in hexadecimal rather than the name.
 */
using System;

namespace zenvatix.snmp.mibs
{
	[Serializable()]
	public class MCGroup
	{
		public System.String name;
		public System.String descr;
		public MCGroup(System.String name,System.String descr)
		{
			this.name = name;
			this.descr = descr;
		}
		public virtual System.String getName()
		{
			return name;
		}
		public virtual System.String getDescription()
		{
			return descr;
		}
		public new virtual System.Object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}
		public override System.String ToString()
		{
			{
				return GetType().FullName + "@" + System.Convert.ToString(GetHashCode(), 16);
			}
		}
	}
}
