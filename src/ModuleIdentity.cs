using System;
using System.Collections;

namespace zenvatix.snmp.mibs
{
	
	/// <summary> This class represents an SNMP module id defined in an SNMP Mibs file.
	/// The definition of an SNMP ModuleIdentity is of the form
	/// <PRE>
	/// name MODULE-IDENTITY
	/// LAST-UPDATED  {1995 01 31 0000Z}
	/// ORGANIZATION Company ABC
	/// CONTACT-INFO
	/// "xxxxxx-xxxx
	/// Email: xxxxxxxxx@xxxxx-xxx.com"
	/// 
	///     DESCRIPTION     {...}
	///     /* REVISION information */
	///     REVISION        "1995-01-31"
	///     DESCRIPTION     "Final version"
	///     REVISION        "1995-01-01"
	///     DESCRIPTION     "Changed textual convention `InternetAddress'"
	///     OID
	/// }
	/// </PRE>
	/// </summary>
	
	[Serializable()]
	public class ModuleIdentity
	{
		public System.String name;
		public System.String description;
		public System.String lastupdated;
		public System.String organization;
		public System.String contactinfo;
		public System.String OIDString;
		public System.String numOid;
		public System.Collections.ArrayList revisions;
		public System.Collections.ArrayList revisionDescriptions;
		
		/// <summary>
		/// Both revision lists start empty and must be filled in step, one description per
		/// revision.
		/// </summary>
		public ModuleIdentity()
		{
			revisions = new System.Collections.ArrayList();
			revisionDescriptions = new System.Collections.ArrayList();
		}
		
		public virtual System.String getName()
		{
			return name;
		}
		
		public virtual System.Collections.ArrayList getRevisions()
		{
			return revisions;
		}
		
		/// <summary>
		/// Description at index i belongs to revision at index i. The first equal match wins, and
		/// null comes back if none.
		/// </summary>
		public virtual System.String getRevisionDescription(System.String revision)
		{
			System.String revisionDescription = null;
			System.String tmp;
			int i;
			for (i = 0; i < revisions.Count; i++)
			{
				tmp = (System.String) revisions[i];
				if (System.String.Equals(tmp, revision))
				{
					// Throws if revisionDescriptions holds fewer entries than revisions.
					revisionDescription = (System.String) revisionDescriptions[i];
					break;
				}
			}
			return revisionDescription;
		}
		
		public virtual System.String getLastUpdated()
		{
			return lastupdated;
		}
		
		public virtual System.String getOrganization()
		{
			return organization;
		}
		
		public virtual System.String getContactInfo()
		{
			return contactinfo;
		}
		
		public virtual System.String getDescription()
		{
			return description;
		}
		
		public override System.String ToString()
		{
			return name;
		}
		
		public virtual System.String getOIDString()
		{
			return OIDString;
		}
		
		public virtual System.String getNumberedOIDString()
		{
			return numOid;
		}
		
		/// <summary> Creates a shallow copy of this instance.
		/// </summary>
		public new virtual System.Object MemberwiseClone()
		{
			// The copy shares both revision lists with the original.
			return base.MemberwiseClone();
		}
	}
}
