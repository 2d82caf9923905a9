using java.util;

namespace zenvatix.snmp.mibs.mibparser
{

/**
 * An OBJECT-TYPE definition, as parsed.
 * The SYNTAX is kept through setSyntax; a table has getSequence() set,
 * a row has its INDEX objects (or the name of the row it AUGMENTS).
 */
public class SyntaxObjectType : SyntaxDefinition
{
	/** The ACCESS or MAX-ACCESS code (0..6). */
	public int access = 0;

	/** The UNITS text, null when absent. */
	public string units;

	/** The DEFVAL text, null when absent. */
	public string defVal;

	/** The name X of a SYNTAX SEQUENCE OF X, null otherwise. */
	public string sequence;

	/** The names of the INDEX objects; for a row that AUGMENTS another, the name of that row. */
	public Vector indices = new Vector();

	/** True if the last INDEX object is IMPLIED. */
	public bool implied;

	/** The name of the IMPLIED INDEX object, null when absent. */
	public string impliedNode;

	/** The row named by AUGMENTS, null when absent. */
	public SyntaxOID augments;

	/** Returns the ACCESS code (0..6). */
	public virtual int getAccess()
	{
		return access;
	}

	/** Returns the UNITS text, or null. */
	public virtual string getUnits()
	{
		return units;
	}

	/** Returns the DEFVAL text, or null. */
	public virtual string getDefVal()
	{
		return defVal;
	}

	/** Returns the name of the SEQUENCE OF type, or null. */
	public virtual string getSequence()
	{
		return sequence;
	}

	/** Returns the names of the INDEX objects, or the name of the row this row AUGMENTS. */
	public virtual Vector getIndices()
	{
		return indices;
	}

	/** Returns the name of the IMPLIED INDEX object, or null. */
	public virtual string getImpliedNode()
	{
		return impliedNode;
	}

	/** Returns true if the last INDEX object is IMPLIED. */
	public virtual bool isImplied()
	{
		return implied;
	}

	/** Get the type of this MIBElement object
	 * @return a constant relating to the type
	 */
	public override int getType()
	{
		return MIBConstants.OBJECT_TYPE;
	}
}
}
