/*
 * Builds one module entry of an agent-capabilities definition from a parser ACModule. readElements
 * copies the supported module name and the group names, then wraps each parser variation in an
 * ACVariation read against the same node and module. getIncludes and getACVariations only report
 * what readElements stored, so it must run first.
 */
using System;
using System.Collections;
using zenvatix.snmp.mibs.mibparser;

namespace zenvatix.snmp.mibs
{
	[Serializable()]
	public class AgentCapabilitiesModule
    {
		public System.String supports;
		public System.Collections.ArrayList groups;
		public System.Collections.ArrayList variation;
		public System.Collections.ArrayList acVariation;
		public java.util.Vector acSyntax;
		public java.util.Vector acWriteSyntax;
		public java.util.Vector acAccess;
		public java.util.Vector creationRequires;
		public java.util.Vector acDefval;
		public java.util.Vector variationDescription;
		
		public AgentCapabilitiesModule()
		{
			// acVariation stays null unless readElements finds variations, while the Vector fields
			// start empty.
			acVariation = null;
			acSyntax = new java.util.Vector();
			acWriteSyntax = new java.util.Vector();
			acAccess = new java.util.Vector();
			creationRequires = new java.util.Vector();
			acDefval = new java.util.Vector();
			variationDescription = new java.util.Vector();
		}
		public virtual System.String getIncludes()
		{
			System.String incl;
			// groups is only created by readElements. The list is joined as "[a, b]" and the outer
			// brackets are cut off: groups x and y give "[x, y]", length 6, and Substring(1, 4)
			// returns "x, y". No groups gives null.
			if(!(groups.Count == 0))
			{
				incl = "[" + System.String.Join(", ", groups.ToArray()) + "]";
				incl = incl.Substring(1, (incl.Length - 1) - (1));
				return incl;
			}
			else
				return null;
		}
		public virtual System.Collections.ArrayList getACVariations()
		{
			return acVariation;
		}
		public virtual System.String getSupports()
		{
			return supports;
		}
		public virtual void  readElements(ACModule synoid, MibNode node, MibModule module)
		{
			supports = synoid.getSupports();
			int noOfGroups;
			string s_temp;
			noOfGroups = synoid.groups.Count;
			groups = new System.Collections.ArrayList(noOfGroups);
			for(int i = 0; i < noOfGroups; i++)
			{
				s_temp = (string)synoid.groups[i];
				groups.Add(s_temp);
			}
            
			// With no parser variations, both variation lists keep whatever they held before.
			if(synoid.getVariation() != null)
			{
				int varNum = synoid.getVariation().Count;
				variation = new System.Collections.ArrayList(varNum);
				acVariation = new System.Collections.ArrayList(varNum);
                
				for(int i = 0; i < varNum; i++)
				{
					ACVariation acvar = new ACVariation();
					acvar.readElements((mibparser.ACVariation)synoid.getVariation()[i], node, module,this);
					acVariation.Add(acvar);
					// variation keeps each ACVariation's name at the same index as the object in
					// acVariation.
					variation.Add(acvar.getName());
				}
			}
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
