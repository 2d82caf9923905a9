using java.util;

namespace zenvatix.snmp.mibs.mibparser
{

/**
 * An AGENT-CAPABILITIES definition, as parsed: one ACModule per SUPPORTS clause.
 */
public class SyntaxAgentCapabilities : SyntaxOID
{
	/** The PRODUCT-RELEASE text. */
	public string productRelease;

	/** The STATUS code (0..4). */
	public int status = 1;

	/** The DESCRIPTION text. */
	public string description;

	/** The REFERENCE text, null when absent. */
	public string reference;

	/** The SUPPORTS clauses (ACModule). */
	public Vector supportModule = new Vector();

	/** Returns the PRODUCT-RELEASE text. */
	public virtual string getProductRelease()
	{
		return productRelease;
	}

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

	/** Returns the SUPPORTS clauses (ACModule). */
	public virtual Vector getSupportModule()
	{
		return supportModule;
	}

	/** Get the type of this MIBElement object
	 * @return a constant relating to the type
	 */
	public override int getType()
	{
		return 33;
	}
}
}
