using java.util;

namespace zenvatix.snmp.mibs
{

/** This class represents an AGENT-CAPABILITIES VARIATION clause. 
 * If an agent's implementation of an object type is such that
 * it complies with an original module definition except for access
 * or support, or creation or the DEFVAL of the object type, the agent's
 * implementation can be described via the variation clause.
 * @see zenvatix.snmp.mibs.MIB#getAgentCapabilitiesModules()  
 */


public partial class ACVariation : java.io.Serializable
{
	public string name;
	public string description;
	public int access;
	public Vector creationObjects;
	public string defVal;
	public LeafSyntax syntax;
	public LeafSyntax writeSyntax;

	public ACVariation()
	{
		access = -1;
	}

	/** This is used to get the name of this variation.
	 * @return The name of this node.
	 */
	public virtual string getName()
	{
		return name;
	}

	/** Used to get the syntax of the variation being described 
	 * by the compliance.
	 * @return The syntax of the variation.
	 */
	public virtual LeafSyntax getSyntax()
	{
		return syntax;
	}

	/** Used to get the write syntax of the variation being described 
	 * by the compliance.
	 * @return The write syntax of the variation.
	 */
	public virtual LeafSyntax getWriteSyntax()
	{
		return writeSyntax;
	}

	/** Used to get the access of the variation being described 
	 * by the compliance.
	 * @return Access of the variation.
	 */
	public virtual int getAccess()
	{
		return access;
	}

	/** Used to get the vector containing the objects that are present 
	 * in the creation of the variation being described by the compliance.
	 * @return Vector containing the objects that are present in the creation of the variation.
	 */
	public virtual Vector getCreationObjects()
	{
		return creationObjects;
	}

	/** Used to get the default value of the variation being described by
	 * the compliance.
	 * @return Default value of the variation.
	 */
	public virtual string getDefVal()
	{
		return defVal;
	}

	/** This is used to obtain a short textual or English description of the variation.
	 * @return Description of the variation.
	 */
	public virtual string getDescription()
	{
		return description;
	}

	/// <summary>
	/// Each call appends exactly one entry to every parallel list of acm, using "" or null when a
	/// field is absent, so entries at the same index describe the same variation.
	/// </summary>
	public virtual void readElements(zenvatix.snmp.mibs.mibparser.ACVariation synoid, MibNode node, MibModule module, AgentCapabilitiesModule acm)
	{
		name = synoid.getName();
		description = synoid.getDescription();
		acm.variationDescription.addElement(description);
		// -1 is the parser's marker for a missing ACCESS clause; other values index accessStr
		// before being mapped through the module.
		if(synoid.access != -1)
		{
			access = synoid.access;
			acm.acAccess.addElement(zenvatix.snmp.mibs.mibparser.MIBConstants.accessStr[access]);
			// The text added above uses the parser's raw code, while the stored access holds the
			// module's mapped value.
			access = module.getAccess(access);
		}
		else
		{
			acm.acAccess.addElement("");
		}
		if(synoid.syntax != null)
		{
			syntax = new LeafSyntax().readType(synoid.getSyntax(), this, module);
			acm.acSyntax.addElement(syntax);
		}
		else
		{
			acm.acSyntax.addElement(null);
		}
		if(synoid.writeSyntax != null)
		{
			writeSyntax = new LeafSyntax().readType(synoid.getWriteSyntax(), this, module);
			acm.acWriteSyntax.addElement(writeSyntax);
		}
		else
		{
			acm.acWriteSyntax.addElement(null);
		}
		int size = synoid.getCreationObjects().size();
		creationObjects = new Vector(size);
		string creationRequires="";
		for(int c=0; c <size ; c++)
		{
			string val =(string)synoid.getCreationObjects().elementAt(c) ;
			creationObjects.addElement(val);	
			// Values are joined as "a ,b ,"; for a non-empty list the last comma is cut below,
			// leaving "a ,b " with a trailing space.
			creationRequires= creationRequires + val + " ,";
		}
		if(size>0)
		{
			// Skipped when the list is empty, since trimming "" would fail; an empty list records
			// "".
			creationRequires=creationRequires.Substring(0,creationRequires.Length-1);
		}
		acm.creationRequires.addElement(creationRequires);
		defVal = synoid.defVal;
		acm.acDefval.addElement(defVal);
	}
}
}
