/*
 * Holds one object entry as five strings: its name, syntax, write syntax, minimum access and
 * description. The constructor sets all of them together, and the getters read them back.
 */
using System;

namespace zenvatix.snmp.mibs
{
	[Serializable()]
	public class MCObject
    {
		public System.String name;
		public System.String syntax;
		public System.String writeSyntax;
		public System.String minAccess;
		public System.String descr;
		
		public MCObject(System.String name,System.String syntax,System.String writeSyntax,System.String minAccess,System.String descr)
		{
			this.name = name;
			this.syntax = syntax;
			this.writeSyntax = writeSyntax;
			this.minAccess = minAccess;
			this.descr = descr;
		}
		public virtual System.String getName()
		{
			return name;
		}
		public virtual System.String getSyntax()
		{
			return syntax;
		}
		public virtual System.String getWriteSyntax()
		{
			return writeSyntax;
		}
		public virtual System.String getMinAccess()
		{
			return minAccess;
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
