/*
 * Holds one parsed agent-capabilities definition as public string fields plus a list of module
 * entries. The getters hand back the stored references, and ToString yields only the name.
 */
using System;
using System.Collections;

namespace zenvatix.snmp.mibs
{
	[Serializable()]
	public class AgentCapabilities
	{
		public System.String name;
		public System.String status;
		public System.String description;
		public System.String reference;
		public System.String productrelease;
		public System.Collections.ArrayList agentCap;
        
		
		public AgentCapabilities() 
		{
			// The module list starts empty, never null, so getACModules can be iterated before
			// anything is added.
			agentCap = new System.Collections.ArrayList();
		}
		public virtual System.String getName()
		{
			return name;
		}
		
		public virtual System.String getProductRelease()
		{
			return productrelease;
		}
        
		public virtual System.Collections.ArrayList getACModules()
		{
			return agentCap;
		}
		public virtual System.String getStatus()
		{
			return status;
		}
		public virtual System.String getDescription()
		{
			return description;
		}
		public virtual System.String getReference()
		{
			return reference;
		}
		public override System.String ToString()
		{
			return name;
		}
		public new virtual System.Object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}
	}
}
