/*
 * Holds the compliance requirements for one named module inside a MODULE-COMPLIANCE definition: a
 * raw mandatory-groups string, lists of group and object entries, and two hashtables keyed by
 * name. The description, syntax and access lookups read only the hashtables, casting entries to
 * MCGroup or MCObject and returning null for unknown names. Nothing here keeps the lists and the
 * tables in step.
 */
using System;
using System.Collections;

namespace zenvatix.snmp.mibs
{
	
	/// <summary> This class represents an SNMP ModuleComplianceModule defined in an SNMP
	/// MibModule
	/// </summary>
	
	[Serializable()]
	public class ModuleComplianceModule
	{
		public System.String modName;
		public System.String mandatoryGroups;
		public System.Collections.ArrayList objects;
		public System.Collections.ArrayList groups;
		public System.Collections.Hashtable objectTable;
		public System.Collections.Hashtable groupTable;
		
		public ModuleComplianceModule()
		{
			// Stays null until assigned, and getMandatoryGroups splits it directly, so it must be
			// set before that method is called.
			mandatoryGroups = null;
			objects = new System.Collections.ArrayList();
			groups = new System.Collections.ArrayList();
			objectTable = new System.Collections.Hashtable();
			groupTable = new System.Collections.Hashtable();
		}
		
		public virtual System.String getName()
		{
			return modName;
		}
		
		public override System.String ToString()
		{
			return modName;
		}
		
		//*** accessors ***//
		
		public virtual System.Collections.ArrayList getMandatoryGroups()
		{
			System.Collections.ArrayList mandatoryGroupsRet = null;
			// Splits on spaces and commas and drops empty pieces, so "g1, g2" gives two tokens; a
			// string of only separators gives none, and the method then returns null rather than
			// an empty list.
			System.Collections.ArrayList tokens = new System.Collections.ArrayList(mandatoryGroups.Split(new char[] { ' ', ',' }, System.StringSplitOptions.RemoveEmptyEntries));
			if (tokens.Count > 0)
			{
				mandatoryGroupsRet = new System.Collections.ArrayList();
				for (int i = 0; i < tokens.Count; i++)
				{
					mandatoryGroupsRet.Add(tokens[i]);
				}
			}
			return mandatoryGroupsRet;
		}
		
		public virtual System.Collections.ArrayList getObjects()
		{
			return objects;
		}
		
		public virtual System.Collections.ArrayList getGroups()
		{
			return groups;
		}
		
		public virtual System.String getGroupDescr(System.String groupName)
		{
			System.String descr = null;
			// A Hashtable indexer gives null for a missing key, so an unknown group name falls
			// through to a null result.
			MCGroup mcGroup = (MCGroup) groupTable[groupName];
			if (mcGroup != null)
			{
				descr = mcGroup.getDescription();
			}
			return descr;
		}
		
		public virtual System.String getObjectDescr(System.String objectName)
		{
			System.String descr = null;
			// The same name-keyed lookup is repeated by the syntax, write-syntax and min-access
			// getters below.
			MCObject objectRet = (MCObject) objectTable[objectName];
			if (objectRet != null)
			{
				descr = objectRet.getDescription();
			}
			return descr;
		}
		
		public virtual System.String getObjectSyntax(System.String objectName)
		{
			System.String syntax = null;
			MCObject objectRet = (MCObject) objectTable[objectName];
			if (objectRet != null)
			{
				syntax = objectRet.getSyntax();
			}
			return syntax;
		}
		
		public virtual System.String getObjectWriteSyntax(System.String objectName)
		{
			System.String writeSyntax = null;
			MCObject objectRet = (MCObject) objectTable[objectName];
			if (objectRet != null)
			{
				writeSyntax = objectRet.getWriteSyntax();
			}
			return writeSyntax;
		}
		
		public virtual System.String getObjectMinAccess(System.String objectName)
		{
			System.String minAccess = null;
			MCObject objectRet = (MCObject) objectTable[objectName];
			if (objectRet != null)
			{
				minAccess = objectRet.getMinAccess();
			}
			return minAccess;
		}
		
		/// <summary> Creates a shallow copy of this instance.
		/// </summary>
		public new virtual System.Object MemberwiseClone()
		{
			// The clone shares the same lists and hashtables as the original, so changes through
			// either are seen by both.
			return base.MemberwiseClone();
		}
	}
}
