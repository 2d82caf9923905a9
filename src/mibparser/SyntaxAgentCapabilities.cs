using java.util;

namespace zenvatix.snmp.mibs.mibparser
{

/**
 * An AGENT-CAPABILITIES definition, as parsed: one ACModule per SUPPORTS clause.
 */
public class SyntaxAgentCapabilities : SyntaxDefinition
{
	/** The PRODUCT-RELEASE text. */
	public string productRelease;

	/** The SUPPORTS clauses (ACModule). */
	public Vector supportModule = new Vector();

	/** Returns the PRODUCT-RELEASE text. */
	public virtual string getProductRelease()
	{
		return productRelease;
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
		return MIBConstants.AGENT_CAPABILITIES;
	}
}
}
