using System;
using System.Collections;

namespace zenvatix.snmp.mibs
{
	
	using SnmpOID = zenvatix.snmp.snmp2.SnmpOID;
	using SnmpUtils = zenvatix.utils.SnmpUtils;
	using CommentClass = zenvatix.snmp.mibs.mibparser.CommentClass;
	using SyntaxTrapType = zenvatix.snmp.mibs.mibparser.SyntaxTrapType;
	
	/// <summary> This class represents a trap definition in a Mib file.
	/// 
	/// </summary>
	/// <seealso cref="MibModule">
	/// </seealso>
	/// <seealso cref="MibNode">
	/// </seealso>
	[Serializable()]
	public class MibTrap
	{
		/// <summary>
		/// Stays null until readElements runs; the default constructor leaves the trap unattached.
		/// </summary>
		public System.String moduleName;
		public MibModule module;
		public System.String name;
		public int value;
		public SnmpOID enterprise;
		public System.String enterpriseString;
		public System.Collections.ArrayList variables;
		public System.String description;
		public System.String reference;
		public CommentClass commentObj;
		
		/// <summary>
		/// A trap built here has no module, so getEnterprise throws unless enterprise is set first.
		/// </summary>
		public MibTrap()
		{
			moduleName = null;
			module = null;
			commentObj = null;
		}
		
		
		/// <summary> Get the name of the module in which this trap is defined.
		/// 
		/// </summary>
		/// <returns> The name of the module in which this trap is defined.
		/// </returns>
		/// <seealso cref="MibModule">
		/// </seealso>
		public virtual System.String getModuleName()
		{
			return moduleName;
		}
		
		/// <summary> Get the name of the trap as it appears in the Mib definition.
		/// 
		/// </summary>
		/// <returns> The name of the trap.
		/// </returns>
		/// <seealso cref="MibModule">
		/// </seealso>
		public virtual System.String getName()
		{
			return name;
		}
		
		/// <summary> Get the value of this trap in its definition (::= 12 for example).
		/// 
		/// </summary>
		/// <returns> the specific trap number.
		/// </returns>
		public virtual int getValue()
		{
			return value;
		}
		
		/// <summary> Get the enterprise for this trap.
		/// 
		/// </summary>
		/// <returns> the SnmpOID for this trap.
		/// </returns>
		public virtual SnmpOID getEnterprise()
		{
			// The resolved OID is cached, so the module lookup runs at most once per successful
			// resolution.
			if (enterprise != null)
			{
				return enterprise;
			}
			// If no node matches the name, enterprise stays null and the lookup is retried on
			// every call.
			MibNode node = module.getMibNodeByName(enterpriseString);
			if (node != null)
			{
				enterprise = new SnmpOID(node.getNumberedOIDString());
			}
			return enterprise;
		}
		
		/// <summary> Get the enterprise string for this trap as defined in the Mib. If this
		/// string is not a valid OIDString e.g. EnterpriseBoxes instead of
		/// 1.3.5.6.3.2.1.3, this method will return the string as specified in
		/// the Mib. e.g. EnterpriseBoxes
		/// 
		/// </summary>
		/// <returns> the enterprise string for this trap.
		/// </returns>
		public virtual System.String getEnterpriseString()
		{
			return enterpriseString;
		}
		
		/// <summary> Get the list of variables for this trap.
		/// 
		/// </summary>
		/// <returns> a list of the variables of this trap.
		/// </returns>
		public virtual System.Collections.ArrayList getVariables()
		{
			return variables;
		}
		
		/// <summary> Get the description of this trap.
		/// 
		/// </summary>
		/// <returns> A String containing the description of this trap
		/// </returns>
		public virtual System.String getDescription()
		{
			return description;
		}
		
		/// <summary> Get the Reference of this trap.
		/// 
		/// </summary>
		/// <returns> A String containing the Reference of this trap
		/// </returns>
		public virtual System.String getReference()
		{
			return reference;
		}
		
		public override System.String ToString()
		{
			return name;
		}
		
		/// <summary> Returns all the parameters defined as part of the specified trap.
		/// 
		/// </summary>
		/// <returns> A String consisting of all the parameters of the trap.
		/// </returns>
		public virtual System.String toTagString()
		{
			System.Text.StringBuilder str = new System.Text.StringBuilder();
			// Each field goes on its own tab-indented line, with keywords from
			// SnmpUtils.GetString.
			str.Append(name + " " + SnmpUtils.GetString("TRAP-TYPE"));
			
			// Prefers the resolved OID over the raw name, so the text changes once getEnterprise
			// has cached a value.
			if (enterprise != null)
			{
				str.Append("\n\t" + SnmpUtils.GetString("ENTERPRISE") + "\t" + enterprise);
			}
			else if (enterpriseString != null)
			{
				str.Append("\n\t" + SnmpUtils.GetString("ENTERPRISE") + "\t" + enterpriseString);
			}
			
			if (variables != null)
			{
				str.Append("\n\t" + SnmpUtils.GetString("VARIABLES") + "\t{ ");
				System.Collections.IEnumerator e = variables.GetEnumerator();
				while (e.MoveNext())
				{
					// Every variable is followed by a space, e.g. variables a and b give "{ a b
					// }".
					str.Append(e.Current + " ");
				}
				str.Append("}");
			}
			
			if (description != null)
			{
				str.Append("\n\t" + SnmpUtils.GetString("DESCRIPTION") + "\t" + description);
			}
			
			if (reference != null)
			{
				str.Append("\n\t" + SnmpUtils.GetString("REFERENCE") + "\t" + reference);
			}
			
			// Always written, so a trap whose number was never set renders as "::= 0".
			str.Append("\n\t::=\t" + value);
			
			return str.ToString();
		}
		
		/// <summary> Returns an sbyte representing the type of the trap.
		/// 
		/// </summary>
		/// <returns> 0 if the trap is generic, 1 if it is enterprise specific.
		/// </returns>
		public virtual sbyte getTrapType()
		{
			// Only an exact, case-sensitive "snmp" after trimming counts as generic. A null
			// enterprise string throws.
			if (System.String.Equals(getEnterpriseString().Trim(), "snmp"))
			{
				return 0;
			}
			return 1;
		}
		
		///*** I/O **/
		
		public virtual void  readElements(SyntaxTrapType trp, MibModule module)
		{
			// A fresh CommentClass takes the parser's comment fields, so this trap does not hold
			// the parser's comment object.
			commentObj = new CommentClass();
			this.module = module;
			moduleName = module.getName();
			name = trp.getName();
			description = trp.getDescription();
			reference = trp.getReference();
			// trp must carry an enterprise and a comment object, otherwise this method throws
			// before finishing.
			enterpriseString = trp.getEnterprise().getName();
			variables = trp.getVariables();
			value = trp.getNumber();
			
			commentObj.node = trp.commentObj.node;
			commentObj.objType = trp.commentObj.objType;
			commentObj.description = trp.commentObj.description;
			commentObj.reference = trp.commentObj.reference;
			commentObj.commentStr = trp.commentObj.commentStr;
		}
		
		/// <summary> Creates a shallow copy of this instance.
		/// </summary>
		public new virtual System.Object MemberwiseClone()
		{
			// The module, variables list and comment object stay shared with the original.
			return base.MemberwiseClone();
		}
	}
}
