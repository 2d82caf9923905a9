using java.util;

namespace zenvatix.snmp.mibs.mibparser
{

/**
 * A VARIATION clause of an AGENT-CAPABILITIES statement, as parsed.
 * VARIATION name [SYNTAX s] [WRITE-SYNTAX s] [ACCESS a]
 * [CREATION-REQUIRES {..}] [DEFVAL {..}] DESCRIPTION ".."
 */
public class ACVariation
{
	/** The name of the object. */
	public string name;

	/** The description string. */
	public string description;

	/** The ACCESS code, -1 when absent. */
	public int access = -1;

	/** The SYNTAX, null when absent. */
	public BaseSyntax syntax;

	/** The WRITE-SYNTAX, null when absent. */
	public BaseSyntax writeSyntax;

	/** The names of the CREATION-REQUIRES objects. */
	public Vector creationObjects = new Vector();

	/** The DEFVAL text, null when absent. */
	public string defVal;

	/** Line and column of the name in the MIB file. */
	public int line, col;

	/** Returns the name of the object. */
	public virtual string getName()
	{
		return name;
	}

	/** Returns the description. */
	public virtual string getDescription()
	{
		return description;
	}

	/** Returns the SYNTAX, or null. */
	public virtual BaseSyntax getSyntax()
	{
		return syntax;
	}

	/** Returns the WRITE-SYNTAX, or null. */
	public virtual BaseSyntax getWriteSyntax()
	{
		return writeSyntax;
	}

	/** Returns the names of the CREATION-REQUIRES objects. */
	public virtual Vector getCreationObjects()
	{
		return creationObjects;
	}
}
}
