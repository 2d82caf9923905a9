using System;

namespace zenvatix.snmp.mibs
{
	/// <summary>
	/// Serializable object entry of a compliance statement.
	/// </summary>
	[Serializable()]
	public class MCObject
    {
		public System.String name;
		public System.String syntax;
		public System.String writeSyntax;
		public System.String minAccess;
		public System.String descr;
		
		/// <summary>
		/// The arguments follow the field order name, syntax, write syntax, minimum access,
		/// description; all are strings, so a wrong order still compiles.
		/// </summary>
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
			System.String objName = name;
			return objName;
		}
		public virtual System.String getSyntax()
		{
			System.String objSyntax = syntax;
			return objSyntax;
		}
		public virtual System.String getWriteSyntax()
		{
			System.String objWriteSyntax = writeSyntax;
			return objWriteSyntax;
		}
		public virtual System.String getMinAccess()
		{
			System.String objMinAccess = minAccess;
			return objMinAccess;
		}
		public virtual System.String getDescription()
		{
			System.String objDescription = descr;
			return objDescription;
		}
		public new virtual System.Object MemberwiseClone()
		{
			System.Object tempObject = base.MemberwiseClone();
			return tempObject;
		}
		public override System.String ToString()
		{
			{
				return GetType().FullName + "@" + System.Convert.ToString(GetHashCode(), 16);
			}
		}
	}
}
