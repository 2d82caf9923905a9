using com.ms.vjsharp;
using System;

namespace zenvatix.snmp.mibs.mibparser
{

	/// <summary> 
	/// This class represents a clause ( one of ObjectType, NotificationType etc. ) 
	/// It contains the name, access. the various parts of the module definition ( syntax, write syntax etc.)
	/// 
	/// </summary>
	public class ModuleGroup
	{
		/// <summary>
		/// This holds whatever setMinAccess stores, and getMinAccess returns the same field.
		/// </summary>
		public int access;
		/// <summary>
		/// It starts false, and nothing in this class sets it.
		/// </summary>
		public bool isException = false;
		public System.String name;
		public BaseSyntax syntax;
		/// <summary>
		/// The write syntax is kept apart from syntax and stays null unless setWriteSyntax is
		/// called.
		/// </summary>
		public BaseSyntax wSyntax;
		public System.String desc;
		/// <summary> Line and column of the name in the MIB file. </summary>
		public int line, col;
		
		
		public virtual void  setMinAccess(int acc)
		{
			this.access = acc;
		}
        public virtual int getMinAccess()
		{
			return access;
		}
		public virtual void setName(System.String s)
		{
			this.name = s;
		}
		public virtual System.String getName()
		{
			return name;
		}
		
		public virtual void setWriteSyntax(BaseSyntax syn)
		{
			this.wSyntax = syn;
		}
        public virtual BaseSyntax getWriteSyntax()
		{
			return wSyntax;
		}
		public virtual void setSyntax(BaseSyntax syn)
		{
			this.syntax = syn;
		}
        public virtual BaseSyntax getSyntax()
		{
			return syntax;
		}
		public virtual void setDescription(System.String s)
		{
			this.desc = s;
		}
		public virtual System.String getDescription()
		{
			return desc;
		}
		
		
		/// <summary>
		/// This is a shallow copy, so both syntax objects are shared with the copy.
		/// </summary>
		public new virtual System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		override public System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
