using System;

namespace zenvatix.snmp.mibs
{
	/// <summary>
	/// Serializable so it can cross serialization boundaries with its message.
	/// </summary>
	[Serializable()]
	public class MibException : System.Exception
	{
		public MibException() : base()
		{
		}
		public MibException(System.String s) : base(s)
		{
		}
		/// <summary>
		/// Returns the message given to the constructor, as the callers read it.
		/// </summary>
		public virtual System.String getMessage()
		{
			return Message;
		}
		/// <summary>
		/// Hides the protected base method so callers can make a shallow copy.
		/// </summary>
		public new virtual System.Object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}
	}
}
