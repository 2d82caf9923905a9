using System;
using System.Collections;

namespace zenvatix.snmp.mibs
{
	
	/// <summary> This class represents an SNMP ModuleCompliance defined in an SNMP Mibs
	/// file. The definition of an SNMP ModuleCompliance is of the form
	/// <PRE>
	/// MCName MODULE-COMPLIANCE
	/// STATUS          { current | deprecated  | obsolete }
	/// DESCRIPTION     {...}
	/// REFERENCE       {...}
	/// OIDString       { MODULE [objectname1,[objectname2]...]
	/// MANDATORY-GROUPS { groupname1, [groupname2]..]
	/// 
	/// COMPLIANCE   groupname1
	/// DESCRIPTION      { }
	/// ....
	/// 
	/// OBJECT       objectname1
	/// SYNTAX          syntax
	/// WRITE-SYNTAX      syntax
	/// STATUS             { current | deprecated | obsolete}
	/// DESCRIPTION      { }
	///..
	///}
	/// ::= {  }
	/// </PRE>
	/// </summary>
	
	[Serializable()]
	public class ModuleCompliance
	{
		public System.String mcName;
		public System.String status;
		public System.String descr;
		public System.String @ref;
		public System.String OIDString;
		public System.String numOid;
		public System.Collections.ArrayList mcModules;
		
		/// <summary>
		/// mcModules is never null after construction. All string fields stay null until assigned.
		/// </summary>
		public ModuleCompliance()
		{
			mcModules = new System.Collections.ArrayList();
		}
		
		public virtual System.String getName()
		{
			return mcName;
		}
		
		public override System.String ToString()
		{
			return mcName;
		}
		
		public virtual System.String getStatus()
		{
			return status;
		}
		
		public virtual System.Collections.ArrayList getMCModules()
		{
			return mcModules;
		}
		
		/// <summary>
		/// Returns the first module whose name equals the argument exactly (ordinal,
		/// case-sensitive), or null if none does.
		/// </summary>
		public virtual ModuleComplianceModule getMCModule(System.String module)
		{
			ModuleComplianceModule modCompModule = null;
			ModuleComplianceModule compModule = null;
			int i;
			for (i = 0; i < mcModules.Count; i++)
			{
				// Every element of mcModules must be a ModuleComplianceModule, or this cast
				// throws.
				compModule = (ModuleComplianceModule) mcModules[i];
				if (System.String.Equals(compModule.getName(), module))
				{
					modCompModule = compModule;
					break;
				}
			}
			return modCompModule;
		}
		
		public virtual System.String getOIDString()
		{
			return OIDString;
		}
		
		public virtual System.String getNumberedOIDString()
		{
			return numOid;
		}
		
		public virtual System.String getDescription()
		{
			return descr;
		}
		
		public virtual System.String getReference()
		{
			return @ref;
		}
		
		/// <summary> Creates a shallow copy of this instance.
		/// </summary>
		public new virtual System.Object MemberwiseClone()
		{
			// The copy shares the same mcModules list, so adding a module to one changes both.
			return base.MemberwiseClone();
		}
	}
}
