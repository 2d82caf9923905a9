namespace zenvatix.snmp.mibs.mibparser
{

/**
 * A SUPPORTS clause of an AGENT-CAPABILITIES statement, as parsed.
 * SUPPORTS module INCLUDES { groups } VARIATION ...
 */
public class ACModule
{
	/** The name of the supported module. */
	public string supports;

	/** The names of the INCLUDES groups. */
	public System.Collections.ArrayList groups = new System.Collections.ArrayList();

	/** The VARIATION clauses (ACVariation), null when there is none. */
	public System.Collections.ArrayList variation;

	/** Returns the name of the supported module. */
	public virtual string getSupports()
	{
		return supports;
	}

	/** Returns the VARIATION clauses, or null. */
	public virtual System.Collections.ArrayList getVariation()
	{
		return variation;
	}
}
}
