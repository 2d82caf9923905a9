namespace zenvatix.snmp.mibs
{
	using System;
	using System.IO;
	using zenvatix.utils;

	/// <summary>
	/// Holds one object group. Every field is public and may be set directly; the getters return
	/// the fields unchanged. Name, status, description, reference and both OID strings stay null
	/// until they are assigned.
	/// </summary>
	[Serializable]
	public class ObjectGroup : java.io.Serializable
	{
		/// <summary> The name of this group.
		/// </summary>
		public string name;
		
		/// <summary> The status of this group.
		/// </summary>
		public string status;
		
		/// <summary> The description of this group.
		/// </summary>
		public string description;
		
		/// <summary> The reference of this group.
		/// </summary>
		public string reference;
		
		/// <summary> The symbolic representation of the complete the OID 
		/// </summary>
		public string OIDString = null;
		
		/// <summary> The numeric representation of the complete the OID 
		/// </summary>
		public string numOid = null;
		
		/// <summary> The objects of this group.
		/// </summary>
		public java.util.Vector objects;
		
		/// <summary> Initializes a new group with an empty list of objects.
		/// </summary>
		public ObjectGroup()
		{
			// After this constructor, objects is empty rather than null.
			objects = new java.util.Vector();
		}
		
		/// <summary> Returns the Group name.
		/// </summary>
		public virtual string getName()
		{
			return name;
		}
		
		/// <summary> Returns the Vector containing the Objects that are represented 
		/// by this group.
		/// </summary>
		public virtual java.util.Vector getObjects()
		{
			// The live Vector is returned, so callers that change it change this group.
			return objects;
		}
		
		/// <summary> Returns the Status of the Group.
		/// </summary>
		public virtual string getStatus()
		{
			return status;
		}
		
		/// <summary> Returns the Description of the Group.
		/// </summary>
		public virtual string getDescription()
		{
			return description;
		}
		
		/// <summary> Returns the Reference of the Group.
		/// </summary>
		public virtual string getReference()
		{
			return reference;
		}
		
		/// <summary> Returns the Group name.
		/// </summary>
		public override string ToString()
		{
			return name;
		}
		
		/// <summary> Returns the Symbolic representation of the complete OID
		/// </summary>
		public virtual string getOIDString()
		{
			return OIDString;
		}
		
		/// <summary> Returns the numerical representation of the complete numeric OID
		/// </summary>
		public virtual string getNumberedOIDString()
		{
			return numOid;
		}
		/// <summary>
		/// This is a shallow copy, so the clone shares the same objects Vector. Adding to one
		/// group's objects shows in the other.
		/// </summary>
		public virtual object Clone()
		{
			return this.MemberwiseClone();
		}
	}
}
