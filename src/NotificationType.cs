namespace zenvatix.snmp.mibs
{
	
	/// <summary> Represents a notification type. An object of this type is returned
	/// by the <code>MibModule</code>
	/// object whenever asked for a notification type. All the attributes
	/// of a notification type are part of the same object.
	/// <p>All the attributes will be set when the 
	/// object is returned by the <code>MibModule</code>.
	/// </summary>
	public class NotificationType : java.io.Serializable
	{
		/// <summary> <p>The name of the notification type.</summary>
		public System.String name;

		/// <summary> <p>The status of the notification type.</summary>
		public System.String status;

		/// <summary> <p>The description of the notification type.</summary>
		public System.String description;

		/// <summary> <p>The referece of the notification type.</summary>
		public System.String reference;

		/// <summary> <p>The oid String of this notification type.</summary>
		public System.String OIDString;
		
		/// <summary> <p>The numOid of the notification Type.</summary>
		public System.String numOid;

	   	/// <summary> <p>The objects of this notification type.</summary>
		public java.util.Vector objects;

		public NotificationType()
		{
			// Starts with an empty Vector so a new notification type has no objects rather than
			// null.
			objects = new java.util.Vector();
		}
		
		/// <summary> Returns the name of the notification type.</summary>
		/// <returns>The name of the notification type.
		/// </returns>
		public virtual System.String getName()
		{
			return name;
		}
		
		/// <summary> Returns the objects included in this notification type.</summary>
		/// <returns>The objects contained in a Vector.
		/// </returns>
		/// <seealso cref="">MibNode
		/// </seealso>
		public virtual java.util.Vector getObjects()
		{
			// Returns the live Vector, not a copy; callers changing it change this notification
			// type's objects.
			return objects;
		}
		
		/// <summary> Returns the status of the notification type.</summary>
		/// <returns>The status of the notification type.
		/// </returns>
		public virtual System.String getStatus()
		{
			return status;
		}
		
		/// <summary> Returns the description of the notification type.</summary>
		/// <returns>The description of the notification type.
		/// </returns>
		public virtual System.String getDescription()
		{
			return description;
		}
		
		/// <summary> Returns the reference for the notification type.</summary>
		/// <returns>The reference of the notification type.
		/// </returns>
		public virtual System.String getReference()
		{
			// Only an exactly empty reference is cleared here; a whitespace-only one is returned
			// as is, unlike the trimmed check for notification groups. The field is set to null,
			// so the change stays on the object.
			if (reference != null && reference.Equals(""))
			{
				reference = null;
			}
            
			return reference;
		}
		
		/// <summary> Returns the name of the notification type.</summary>
		/// <returns>The name of the notification type.
		/// </returns>
		public  override System.String ToString()
		{
			// Returns null when no name has been set.
			return name;
		}
		
		/// <summary> Returns the OIDString
		/// 
		/// </summary>
		/// <returns> OIDString
		/// </returns>
		public virtual System.String getOIDString()
		{
			return OIDString;
		}
		
		/// <summary> Returns the numerical oid string
		/// 
		/// </summary>
		/// <returns> numOid
		/// </returns>
		public virtual System.String getNumberedOIDString()
		{
			return numOid;
		}
		
		/// <summary>
		/// Shallow copy: the clone shares the objects Vector with this instance, so an object added
		/// through either shows in both.
		/// </summary>
		public virtual System.Object MemberwiseClone()
		{
			return base.MemberwiseClone();	
		}
	}
}
