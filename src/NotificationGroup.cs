namespace zenvatix.snmp.mibs
{
	
	/// <summary> Represents a notification group. An object of this type is returned
	/// by the <code>MibModule</code>
	/// object whenever asked for a notification group. All the attributes
	/// of a notification group are part of the same object.
	/// <p>All the attributes will be set when the 
	/// object is returned by the <code>MibModule</code>.
	/// </summary>
	public class NotificationGroup : java.io.Serializable
	{
		/// <summary> <p>The name of the notification group.</summary>
		public System.String name;

		/// <summary> <p>The status of the notification group.</summary>
		public System.String status;

		/// <summary> <p>The description of the notification group.</summary>
		public System.String description;

		/// <summary> <p>The referece of the notification group.</summary>
		public System.String reference;

		/// <summary> <p>The oid String corresponding to this group.</summary>
		public System.String OIDString;
		
		/// <summary> <p>The numerical oid String corresponding to this group.</summary>
		public System.String numOid;

		/// <summary> <p>The notifications of this group contained in a Vector.</summary>
		public java.util.Vector notifications;

		public NotificationGroup()
		{
			// Starts with an empty Vector so a fresh group reports no notifications rather than
			// null.
			notifications = new java.util.Vector();
		}
		
		/// <summary> Returns the name of the group.</summary>
		/// <returns>The name of the group.
		/// </returns>
		public virtual System.String getName()
		{
			return name;
		}
		
		/// <summary> Returns the notifications.</summary>
		/// <returns>The notifcations contained in a Vector.
		/// </returns>
		public virtual java.util.Vector getNotifications()
		{
			// Returns the live Vector, not a copy; adding or removing entries here changes this
			// group's notifications.
			return notifications;
		}
		
		/// <summary> Returns the status of the group.</summary>
		/// <returns>The status of the group.
		/// </returns>
		public virtual System.String getStatus()
		{
			return status;
		}
		
		/// <summary> Returns the description of the group.</summary>
		/// <returns>The description of the group.
		/// </returns>
		public virtual System.String getDescription()
		{
			return description;
		}
		
		/// <summary> Returns the reference for the group.</summary>
		/// <returns>The reference of the group.
		/// </returns>
		public virtual System.String getReference()
		{
			// Whitespace-only references count as blank too, because the text is trimmed before
			// the comparison. The field itself is overwritten with null, so later reads of the
			// public field also see null.
			if (reference != null && ((System.Object) reference.Trim()).Equals(""))
			{
				reference = null;
			}
			return reference;
		}
		
		/// <summary> Returns the name of the group.</summary>
		/// <returns>The name of the group.
		/// </returns>
		public  override System.String ToString()
		{
			// Gives only the name, so a group with no name set yields null.
			return name;
		}
		
		/// <summary> Returns the OIDString.
		/// 
		/// </summary>
		/// <returns> OIDString
		/// </returns>
		public virtual System.String getOIDString()
		{
			return OIDString;
		}
		
		/// <summary> Returns the numerical oid String.
		/// 
		/// </summary>
		/// <returns> numOid
		/// </returns>
		public virtual System.String getNumberedOIDString()
		{
			return numOid;
		}

		/// <summary>
		/// Shallow copy: the clone shares the same notifications Vector, so changes made through
		/// either object show in both.
		/// </summary>
		public virtual System.Object MemberwiseClone()
		{
		   return base.MemberwiseClone();	
        }

	}
}
