/*
 * Holds one name paired with a long number, plus an optional Token, filled through a constructor
 * or setters and read back through getters.
 */
using System;
using com.ms.vjsharp;

namespace zenvatix.snmp.mibs.mibparser
{
	
	public class NameNumber
	{
		public System.String name;
		public long number;
		public Token tok;

		public NameNumber(System.String n_name, long n_number)
		{
			this.name = n_name;
			this.number = n_number;
		}
		/// <summary>
		/// Leaves name and tok null and number 0.
		/// </summary>
		public NameNumber()
		{
		}
		public virtual void setName(System.String s)
		{
			this.name = s;
		}
		/// <summary>
		/// Takes an int, which widens to the long field, so this setter cannot store values beyond
		/// int range.
		/// </summary>
		public virtual void setNumber(int n)
		{
			this.number = n;
		}
		public virtual void setToken(Token t)
		{
			this.tok = t;
		}
		public virtual System.String getName()
		{
			return this.name;
		}
		public virtual long getNumber()
		{
			return number;
		}
		public virtual Token getToken()
		{
			return tok;
		}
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
