using System;
using zenvatix.snmp.mibs.mibparser;
using zenvatix.snmp.snmp2;
using zenvatix.utils;

namespace zenvatix.snmp.mibs
{
	
	/// <summary> This class represents a node of the MIB tree: an OBJECT IDENTIFIER or a macro
	/// (OBJECT-TYPE, MODULE-IDENTITY, NOTIFICATION-TYPE ...) defined in a MibModule.
	/// The node knows its parent and children, so its OID is taken from the chain of parents.
	/// </summary>
	/// <seealso cref="MibModule">
	/// </seealso>
	[Serializable()]
	public class MibNode
	{
		/// <summary> The descriptor of the node, e.g. "sysDescr".</summary>
		public System.String label;
		/// <summary> The last sub-identifier of the OID.</summary>
		public int subid;
		/// <summary> The parent node; null for a root.</summary>
		public MibNode parent;
		/// <summary> The children in the order of definition.</summary>
		public System.Collections.ArrayList childList;
		/// <summary> The whole OID, set only for the starter nodes (ccitt, iso, joint-iso-ccitt).</summary>
		public int[] oid_array;
		/// <summary> The OID in labels, set only for the starter nodes (".iso").</summary>
		public System.String oid_string;
		/// <summary> The name of the module the node belongs to.</summary>
		public System.String moduleName;
		/// <summary> The construct the node was defined with, e.g. 32 for OBJECT-TYPE, 1 for
		/// OBJECT IDENTIFIER.</summary>
		public int macroType;
		/// <summary> True for the copy of a node that is defined in another module.</summary>
		public bool imported;
		
		/// <summary> The syntax of an OBJECT-TYPE leaf; null for the other nodes.</summary>
		public LeafSyntax syntax;
		public CommentClass commentObj;
		/// <summary> The STATUS code as parsed and its text.</summary>
		public int node_status;
		public System.String status;
		/// <summary> The ACCESS code as parsed (0..6) and the mapped access value.</summary>
		public int node_access;
		public int access;
		public System.String description;
		public System.String reference;
		public System.String units;
		public System.String defval;
		/// <summary> The numbered OID of a DEFVAL that names a node.</summary>
		public System.String defOIDStr;
		
		/// <summary> The SEQUENCE OF type name of a table and the names of its columns.</summary>
		public System.String tableSequence;
		public java.util.Vector tableItems;
		/// <summary> The SEQUENCE name of the table that holds this row.</summary>
		public System.String rowName;
		/// <summary> The INDEX names of a row, in order.</summary>
		public java.util.Vector indexNames;
		/// <summary> True when the INDEX clause of the row has IMPLIED.</summary>
		public bool implied;
		/// <summary> The name of the IMPLIED index object.</summary>
		public System.String impliedNode;
		/// <summary> AUGMENTS: set on a row that augments another, with the name and the node of
		/// the augmented row.</summary>
		public bool isAugment;
		public System.String augmentStr;
		public MibNode augmentNode;
		
		/// <summary> MODULE-IDENTITY clauses.</summary>
		public System.String lastupdated;
		public System.String organization;
		public System.String contactinfo;
		public java.util.Vector revisions;
		public java.util.Vector revisionDescriptions;
		
		/// <summary> The OBJECTS of a NOTIFICATION-TYPE or OBJECT-GROUP, as a list and as "a, b".</summary>
		public java.util.Vector objects;
		public System.String objectNames;
		/// <summary> The NOTIFICATIONS of a NOTIFICATION-GROUP as "a, b".</summary>
		public System.String notificationsNames;
		
		/// <summary> AGENT-CAPABILITIES: the release and the AgentCapabilitiesModule list.</summary>
		public System.String productrelease;
		public java.util.Vector agentCap;
		/// <summary> MODULE-COMPLIANCE: one MibModuleCompliance for each MODULE clause.</summary>
		public java.util.Vector moduleCompliance;
		
		public MibNode()
		{
			childList = new System.Collections.ArrayList();
			agentCap = new java.util.Vector();
			moduleCompliance = new java.util.Vector();
		}
		
		/// <summary> Builds this node and its subtree from the parser's OID tree. Every node is
		/// put in the nodeList of the module, and the data of its macro is read before the
		/// children are built, so a row can find the SEQUENCE of its table.
		/// </summary>
		/// <param name="s">the parsed OID node
		/// </param>
		/// <param name="parent">the parent node, null for a root
		/// </param>
		/// <param name="module">the module the node belongs to
		/// </param>
		/// <returns> this node
		/// </returns>
		public virtual MibNode readElements(SyntaxOID s, MibNode parent, MibModule module)
		{
			label = s.getName();
			subid = s.getValue();
			this.parent = parent;
			moduleName = module.getName();
			macroType = s.getType();
			// A root other than iso, ccitt and joint-iso-ccitt is an OID named in the IMPORTS of
			// the module, and stands for a node of another module.
			imported = (parent == null && !module.mibOps.isStarterNode(this));
			if (module.nodeList[label] == null)
			{
				module.nodeList[label] = this;
			}
			
			new MibMacro().readElements(s, s.getType(), this, module);
			
			// Traps are kept in the list of their enterprise too; only OID nodes are children.
			if (s.childOIDList != null)
			{
				for (int i = 0; i < s.childOIDList.size(); i++)
				{
					SyntaxOID child = s.childOIDList.elementAt(i) as SyntaxOID;
					if (child != null)
					{
						childList.Add(new MibNode().readElements(child, this, module));
					}
				}
			}
			return this;
		}
		
		/// <returns> the label of the node
		/// </returns>
		public virtual System.String getLabel()
		{
			return label;
		}
		
		/// <summary>Returns the label of the node.</summary>
		public override System.String ToString()
		{
			return label;
		}
		
		/// <returns> the name of the module in which this node is defined
		/// </returns>
		public virtual System.String getModuleName()
		{
			return moduleName;
		}
		
		/// <returns> the parent node, null for a root
		/// </returns>
		public virtual MibNode getParent()
		{
			return parent;
		}
		
		/// <returns> the children in the order of definition, as a new Vector
		/// </returns>
		public virtual java.util.Vector getChildList()
		{
			return new java.util.Vector(childList);
		}
		
		/// <returns> the child with the given sub-id, or null
		/// </returns>
		public virtual MibNode getChild(int subId)
		{
			for (int i = 0; i < childList.Count; i++)
			{
				MibNode child = (MibNode) childList[i];
				if (child.subid == subId)
				{
					return child;
				}
			}
			return null;
		}
		
		/// <summary> Adds a child to this node, which becomes its parent.</summary>
		public virtual void  addChild(MibNode node)
		{
			node.parent = this;
			childList.Add(node);
		}
		
		/// <returns> the whole OID of the node, root first, e.g. {1, 3, 6, 1} for internet
		/// </returns>
		public virtual int[] getOID()
		{
			if (oid_array != null)
			{
				return oid_array;
			}
			int depth = 0;
			for (MibNode node = this; node != null; node = node.parent)
			{
				depth++;
			}
			int[] oid = new int[depth];
			for (MibNode node = this; node != null; node = node.parent)
			{
				oid[--depth] = node.subid;
			}
			return oid;
		}
		
		/// <returns> the OID in numbers, as SnmpOID writes it, e.g. ".1.3.6.1.2.1.1.1"
		/// </returns>
		public virtual System.String getNumberedOIDString()
		{
			int[] oid = getOID();
			System.Text.StringBuilder str = new System.Text.StringBuilder();
			for (int i = 0; i < oid.Length; i++)
			{
				// Sub-ids are unsigned 32-bit values kept in an int.
				str.Append(".").Append((uint) oid[i]);
			}
			return str.ToString();
		}
		
		/// <returns> the OID in labels, e.g. ".iso.org.dod.internet.mgmt.mib-2.system.sysDescr"
		/// </returns>
		public virtual System.String getOIDString()
		{
			if (oid_string != null)
			{
				return oid_string;
			}
			System.String str = "";
			for (MibNode node = this; node != null; node = node.parent)
			{
				str = "." + node.label + str;
			}
			return str;
		}
		
		/// <returns> the syntax of an OBJECT-TYPE leaf, null for the other nodes
		/// </returns>
		public virtual LeafSyntax getSyntax()
		{
			return syntax;
		}
		
		/// <returns> the ACCESS text, e.g. "read-only", or null when there is none
		/// </returns>
		public virtual System.String getNodeAccessStr()
		{
			if (node_access < 0 || node_access >= MIBConstants.accessStr.Length)
			{
				return null;
			}
			return MIBConstants.accessStr[node_access];
		}
		
		/// <returns> the STATUS text
		/// </returns>
		public virtual System.String getStatus()
		{
			return status;
		}
		
		public virtual System.String getDescription()
		{
			return description;
		}
		
		public virtual System.String getUnits()
		{
			return units;
		}
		
		/// <returns> the DEFVAL text
		/// </returns>
		public virtual System.String getDefval()
		{
			return defval;
		}
		
		/// <returns> true for a node without children
		/// </returns>
		public virtual bool isLeaf()
		{
			return childList.Count == 0;
		}
		
		/// <returns> true for an OBJECT-TYPE leaf that is not a column of a table
		/// </returns>
		public virtual bool isScalar()
		{
			return syntax != null && (parent == null || !parent.isTableEntry());
		}
		
		/// <returns> true for a row of a table (INDEX or AUGMENTS)
		/// </returns>
		public virtual bool isTableEntry()
		{
			return indexNames != null || isAugment;
		}
		
		/// <returns> true for a row with an AUGMENTS clause
		/// </returns>
		public virtual bool isAugments()
		{
			return isAugment;
		}
		
		/// <returns> true for the copy of a node that is defined in another module
		/// </returns>
		public virtual bool isImportedNode()
		{
			return imported;
		}
		
		/// <summary> Tells whether IMPLIED applies: for a row, whether its INDEX clause has
		/// IMPLIED; for an index object, whether its row names it as the IMPLIED one.
		/// </summary>
		public virtual bool isImplied()
		{
			if (implied)
			{
				return true;
			}
			return parent != null && parent.implied && label.Equals(parent.impliedNode);
		}
		
		/// <returns> the name of the IMPLIED index object of a row, or null
		/// </returns>
		public virtual System.String getImpliedNode()
		{
			return impliedNode;
		}
		
		/// <summary> Records the row this row augments; the node is looked up in the module now
		/// and by MibOperations.getAugInfo when it is defined later.
		/// </summary>
		public virtual void  setAugment(System.String aug, MibModule module)
		{
			augmentStr = aug;
			augmentNode = module.getMibNodeByName(aug);
			module.augList.addElement(this);
		}
		
		/// <returns> the row this row augments, or null
		/// </returns>
		public virtual MibNode getAugments()
		{
			return augmentNode;
		}
		
		/// <summary> Gets the INDEX objects of a row, or of the row of a column, in order. A row
		/// with AUGMENTS has the INDEX of the row it augments.
		/// </summary>
		/// <returns> Vector of MibNodes, or null for a node that is not in a table
		/// </returns>
		public virtual java.util.Vector getIndexes(MibOperations ops)
		{
			MibNode row = isTableEntry()?this:parent;
			if (row == null || row.indexNames == null)
			{
				return null;
			}
			return ops.getNodesFromNames(row.indexNames);
		}
		
		/// <summary> Makes the variable binding of an instance of this node.</summary>
		/// <param name="indexVars">the SnmpVar of each index value
		/// </param>
		/// <param name="value">the value, may be null
		/// </param>
		/// <param name="indexMibNodes">the index nodes
		/// </param>
		/// <returns> the binding of this OID plus the encoded instance
		/// </returns>
		public virtual SnmpVarBind createSnmpVarBind(java.util.Vector indexVars, SnmpVar value, java.util.Vector indexMibNodes)
		{
			int[] nodeOid = getOID();
			int[] inst = syntax.encodeInstanceString(indexVars, indexMibNodes);
			int instLen = (inst == null)?0:inst.Length;
			int[] oid = new int[nodeOid.Length + instLen];
			System.Array.Copy(nodeOid, 0, oid, 0, nodeOid.Length);
			if (inst != null)
			{
				System.Array.Copy(inst, 0, oid, nodeOid.Length, instLen);
			}
			return new SnmpVarBind(new SnmpOID(oid), value);
		}
		
		/// <summary> Gets the parent that also holds this node as a child. The copy of an imported
		/// node has the parent of its definition only for its OID, and is the root of its own
		/// tree.
		/// </summary>
		private MibNode getTreeParent()
		{
			if (parent != null && parent.childList.Contains(this))
			{
				return parent;
			}
			return null;
		}
		
		/// <returns> true if the given node lies below this one in its tree
		/// </returns>
		public virtual bool isAncestorOf(MibNode node)
		{
			for (MibNode up = node.getTreeParent(); up != null; up = up.getTreeParent())
			{
				if (up == this)
				{
					return true;
				}
			}
			return false;
		}
		
		/// <returns> true if this node lies below the given one in its tree
		/// </returns>
		public virtual bool isDescendentOf(MibNode node)
		{
			return node.isAncestorOf(this);
		}
		
		/// <summary> Gets the deepest node that both nodes lie below (or are), e.g. internet for
		/// mgmt and private.
		/// </summary>
		/// <returns> the common ancestor, or null when the nodes are in different trees
		/// </returns>
		public virtual MibNode getCommonAncestorWith(MibNode node)
		{
			for (MibNode up = this; up != null; up = up.getTreeParent())
			{
				if (up == node || up.isAncestorOf(node))
				{
					return up;
				}
			}
			return null;
		}
		
		/// <summary> Returns the definition of the node in a MIB-like form.</summary>
		public virtual System.String toTagString()
		{
			System.Text.StringBuilder str = new System.Text.StringBuilder();
			str.Append(label + " ");
			if ((macroType & 0xF0) == 0x20 && (macroType & 0x0F) < MIBConstants.macroStr.Length)
			{
				str.Append(MIBConstants.macroStr[macroType & 0x0F]);
			}
			else
			{
				str.Append(SnmpUtils.GetString("OBJECT IDENTIFIER"));
			}
			if (syntax != null)
			{
				str.Append("\n\t" + syntax.toTagString());
			}
			if (tableSequence != null)
			{
				str.Append("\n\t" + SnmpUtils.GetString("SYNTAX") + "\t" + SnmpUtils.GetString("SEQUENCE OF") + " " + tableSequence);
			}
			if (units != null)
			{
				str.Append("\n\t" + SnmpUtils.GetString("UNITS") + "\t" + units);
			}
			if (macroType == MIBConstants.OBJECT_TYPE)
			{
				str.Append("\n\t" + SnmpUtils.GetString("ACCESS") + "\t" + getNodeAccessStr());
			}
			if (status != null)
			{
				str.Append("\n\t" + SnmpUtils.GetString("STATUS") + "\t" + status);
			}
			if (description != null)
			{
				str.Append("\n\t" + SnmpUtils.GetString("DESCRIPTION") + "\t" + description);
			}
			if (reference != null)
			{
				str.Append("\n\t" + SnmpUtils.GetString("REFERENCE") + "\t" + reference);
			}
			if (augmentStr != null)
			{
				str.Append("\n\t" + SnmpUtils.GetString("AUGMENTS") + "\t{ " + augmentStr + " }");
			}
			else if (indexNames != null)
			{
				str.Append("\n\t" + SnmpUtils.GetString("INDEX") + "\t{ ");
				for (int i = 0; i < indexNames.size(); i++)
				{
					str.Append(((i == 0)?"":", ") + indexNames.elementAt(i));
				}
				str.Append(" }");
			}
			if (defval != null)
			{
				str.Append("\n\t" + SnmpUtils.GetString("DEFVAL") + "\t" + defval);
			}
			str.Append("\n\t::=\t{ " + ((parent == null)?"":parent.label + " ") + (uint) subid + " }");
			return str.ToString();
		}
	}
}
