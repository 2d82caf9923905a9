using System;
using System.Collections;

namespace zenvatix.snmp.mibs
{
	/// <summary>
	/// Serializable so a parsed capability statement can be stored and restored with its module
	/// list.
	/// </summary>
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
			// Created empty here so getACModules never returns null on a new instance.
			agentCap = new System.Collections.ArrayList();
		}
		public virtual System.String getName()
		{
			System.String newName = name;
			return newName;
		}
		
		public virtual System.String getProductRelease()
		{
			System.String newProductRelease = productrelease;
			return newProductRelease;
		}
        
		public virtual System.Collections.ArrayList getACModules()
		{
			// Returns the live list, not a copy, so callers that add or remove entries change this
			// object.
			System.Collections.ArrayList newAgentCap = agentCap;
			return newAgentCap;
		}
		public virtual System.String getStatus()
		{
			System.String newStatus = status;
			return newStatus;
		}
		public virtual System.String getDescription()
		{
			System.String newDescription = description;
			return newDescription;
		}
		public virtual System.String getReference()
		{
			System.String newReference = reference;
			return newReference;
		}
		/// <summary>
		/// Returns the statement name, which is null until the name field is set.
		/// </summary>
		public override System.String ToString()
		{
            System.String nModule = name;
			return nModule;
		}
		public new virtual System.Object MemberwiseClone()
		{
			System.Object tempObject = base.MemberwiseClone();
			return tempObject;
		}
	}
}
