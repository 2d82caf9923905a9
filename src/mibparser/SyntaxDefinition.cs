namespace zenvatix.snmp.mibs.mibparser
{

/**
 * A macro definition, as parsed: the STATUS, DESCRIPTION and REFERENCE
 * clauses its kinds share.
 */
public class SyntaxDefinition : SyntaxOID
{
	/** The STATUS code (0..4). */
	public int status = 1;

	/** The DESCRIPTION text. */
	public string description;

	/** The REFERENCE text, null when absent. */
	public string reference;

	/** Returns the STATUS code (0..4). */
	public virtual int getStatus()
	{
		return status;
	}

	/** Returns the DESCRIPTION text. */
	public virtual string getDescription()
	{
		return description;
	}

	/** Returns the REFERENCE text, or null. */
	public virtual string getReference()
	{
		return reference;
	}
}
}
